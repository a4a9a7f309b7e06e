using System;
using System.ComponentModel;
using System.Drawing;

namespace Userinterface
{
    partial class FormDevCfg_SIMO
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
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.textBoxPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxPrimSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.btnBrowseSTIProject = new Telerik.WinControls.UI.RadButton();
            this.txtSTIProjectPath = new Telerik.WinControls.UI.RadTextBox();
            this.lblSTIProjectPath = new Telerik.WinControls.UI.RadLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).BeginInit();
            this.grpPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).BeginInit();
            this.groupBoxBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.radCollapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseSTIProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTIProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSTIProjectPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrimDevSettings
            // 
            this.grpPrimDevSettings.Controls.Add(this.btnBrowseSTIProject);
            this.grpPrimDevSettings.Controls.Add(this.txtSTIProjectPath);
            this.grpPrimDevSettings.Controls.Add(this.lblSTIProjectPath);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimDestIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimSrcIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimSrcIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimDestIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblSTIProjectPath, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.txtSTIProjectPath, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.btnBrowseSTIProject, 0);
            // 
            // groupBoxBackDevSettings
            // 
            this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
            // 
            // groupBoxDataBlockList
            // 
            this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 284);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(928, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Size = new System.Drawing.Size(928, 354);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 354);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -182);

            // 
            // splitPanel2
            //
            this.splitPanel2.Location = new System.Drawing.Point(0, 358);
            this.splitPanel2.Size = new System.Drawing.Size(928, 460);
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 147);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.1004785F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 182);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(928, 698);
            // 
            // lblPrimDestIPAddr
            // 
            this.lblPrimDestIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimDestIPAddr.Location = new System.Drawing.Point(13, 26);
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            this.lblPrimDestIPAddr.Size = new System.Drawing.Size(87, 17);
            this.lblPrimDestIPAddr.TabIndex = 24;
            this.lblPrimDestIPAddr.Text = "Dest. IP Addr.:";
            // 
            // radCollapsiblePanelBackupDevice
            // 
            this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCollapsiblePanelBackupDevice.IsExpanded = false;
            this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(43, 212);
            this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
            this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(43, 212, 768, 160);
            // 
            // radCollapsiblePanelBackupDevice.PanelContainer
            // 
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.radCollapsiblePanelBackupDevice.ShowHeaderLine = false;
            this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 21);
            this.radCollapsiblePanelBackupDevice.TabIndex = 22;
            this.radCollapsiblePanelBackupDevice.Text = "Backup Device Settings";
            // 
            // lblBackDelay
            // 
            this.lblBackDelay.Location = new System.Drawing.Point(644, 74);
            this.lblBackDelay.Name = "lblBackDelay";
            this.lblBackDelay.Size = new System.Drawing.Size(36, 18);
            this.lblBackDelay.TabIndex = 24;
            this.lblBackDelay.Text = "Delay:";
            // 
            // textBoxBackDelay
            // 
            this.textBoxBackDelay.Location = new System.Drawing.Point(701, 72);
            this.textBoxBackDelay.MaxLength = 4;
            this.textBoxBackDelay.Name = "textBoxBackDelay";
            this.textBoxBackDelay.Size = new System.Drawing.Size(59, 20);
            this.textBoxBackDelay.TabIndex = 49;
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
            // textBoxBackTimeout
            // 
            this.textBoxBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackTimeout.Location = new System.Drawing.Point(701, 6);
            this.textBoxBackTimeout.Name = "textBoxBackTimeout";
            this.textBoxBackTimeout.ReadOnly = true;
            this.textBoxBackTimeout.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackTimeout.TabIndex = 48;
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
            this.spinEditorBackRetries.Size = new System.Drawing.Size(59, 19);
            this.spinEditorBackRetries.TabIndex = 26;
            this.spinEditorBackRetries.TabStop = false;
            this.spinEditorBackRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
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
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(629, 4);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator3.Size = new System.Drawing.Size(31, 110);
            this.radSeparator3.TabIndex = 21;
            this.radSeparator3.Text = "radSeparator3";
            // 
            // textBoxPrimDestIPAddress
            // 
            this.textBoxPrimDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimDestIPAddress.Location = new System.Drawing.Point(112, 24);
            this.textBoxPrimDestIPAddress.Name = "textBoxPrimDestIPAddress";
            this.textBoxPrimDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimDestIPAddress.TabIndex = 25;
            this.textBoxPrimDestIPAddress.TabStop = false;
            this.textBoxPrimDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimDestIPAddress_Validating);
            // 
            // textBoxPrimSrcIPAddress
            // 
            this.textBoxPrimSrcIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimSrcIPAddress.Location = new System.Drawing.Point(329, 24);
            this.textBoxPrimSrcIPAddress.Name = "textBoxPrimSrcIPAddress";
            this.textBoxPrimSrcIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimSrcIPAddress.TabIndex = 27;
            this.textBoxPrimSrcIPAddress.TabStop = false;
            this.textBoxPrimSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimSrcIPAddress_Validating);
            // 
            // lblPrimSrcIPAddr
            // 
            this.lblPrimSrcIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimSrcIPAddr.Location = new System.Drawing.Point(216, 26);
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            this.lblPrimSrcIPAddr.Size = new System.Drawing.Size(97, 17);
            this.lblPrimSrcIPAddr.TabIndex = 26;
            this.lblPrimSrcIPAddr.Text = "Source IP Addr.:";
            // 
            // lblPrimTCPPort
            // 
            this.lblPrimTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimTCPPort.Location = new System.Drawing.Point(432, 26);
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            this.lblPrimTCPPort.Size = new System.Drawing.Size(61, 17);
            this.lblPrimTCPPort.TabIndex = 27;
            this.lblPrimTCPPort.Text = "TCP Port:";
            // 
            // spinEditorPrimTCPPort
            // 
            this.spinEditorPrimTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimTCPPort.Location = new System.Drawing.Point(502, 24);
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
            this.spinEditorPrimTCPPort.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimTCPPort.TabIndex = 28;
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
            this.btnBrowseSTIProject.Font = new System.Drawing.Font("Arial", 9F);
            this.btnBrowseSTIProject.Location = new System.Drawing.Point(566, 56);
            this.btnBrowseSTIProject.Name = "btnBrowseSTIProject";
            this.btnBrowseSTIProject.Size = new System.Drawing.Size(49, 20);
            this.btnBrowseSTIProject.TabIndex = 62;
            this.btnBrowseSTIProject.Text = "Browse";
            this.btnBrowseSTIProject.Click += new System.EventHandler(this.btnBrowseSTIProject_Click);
            // 
            // txtSTIProjectPath
            // 
            this.txtSTIProjectPath.Font = new System.Drawing.Font("Arial", 9F);
            this.txtSTIProjectPath.Location = new System.Drawing.Point(112, 57);
            this.txtSTIProjectPath.Name = "txtSTIProjectPath";
            this.txtSTIProjectPath.Size = new System.Drawing.Size(448, 19);
            this.txtSTIProjectPath.TabIndex = 61;
            this.txtSTIProjectPath.Validating += new System.ComponentModel.CancelEventHandler(this.txtSTIProjectPath_Validating);
            // 
            // lblSTIProjectPath
            // 
            this.lblSTIProjectPath.Font = new System.Drawing.Font("Arial", 9F);
            this.lblSTIProjectPath.Location = new System.Drawing.Point(12, 59);
            this.lblSTIProjectPath.Name = "lblSTIProjectPath";
            this.lblSTIProjectPath.Size = new System.Drawing.Size(94, 17);
            this.lblSTIProjectPath.TabIndex = 60;
            this.lblSTIProjectPath.Text = "STI Project File:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // FormDevCfg_SIMO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(928, 698);
            this.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.Name = "FormDevCfg_SIMO";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDevCfg_SIMO_FormClosed);
            this.Load += new System.EventHandler(this.FormDevCfg_SIMO_Load);
            this.Controls.SetChildIndex(this.BasePanel, 0);
            this.Controls.SetChildIndex(this.radCollapsiblePanelBackupDevice, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.radCollapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).EndInit();
            this.radCollapsiblePanelBackupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBrowseSTIProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTIProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSTIProjectPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanelBackupDevice;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackDelay;
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackRetries;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimDestIPAddress;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
        private Telerik.WinControls.UI.RadTextBox textBoxBackDelay;
        private Telerik.WinControls.UI.RadTextBox textBoxBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        private Telerik.WinControls.UI.RadButton btnBrowseSTIProject;
        private Telerik.WinControls.UI.RadTextBox txtSTIProjectPath;
        private Telerik.WinControls.UI.RadLabel lblSTIProjectPath;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
