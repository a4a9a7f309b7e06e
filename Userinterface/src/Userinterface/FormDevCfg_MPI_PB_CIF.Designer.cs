namespace Userinterface
{
    partial class FormDevCfg_MPI_PB_CIF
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
            this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.spinEditorBackMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.lblBackMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.spinEditorPrimMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.radCollapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrimDevSettings
            // 
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimMPI_PB_Address);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimSlot);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimSlot);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimRack);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimRack);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimMPI_PB_Addr);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimMPI_PB_Addr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimRack, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRack, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimSlot, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimSlot, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimMPI_PB_Address, 0);
            // 
            // groupBoxBackDevSettings
            // 
            this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
            // 
            // groupBoxDataBlockList
            // 
            this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 286);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(912, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.splitPanel1.Size = new System.Drawing.Size(912, 360);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 360);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -176);
            this.splitPanel1.Controls.SetChildIndex(this.grpPrimDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxBackDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxDataBlockList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.radCollapsiblePanelBackupDevice, 0);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 364);
            this.splitPanel2.Size = new System.Drawing.Size(912, 454);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.08612441F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 176);
            // 
            // radCollapsiblePanelBackupDevice
            // 
            this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCollapsiblePanelBackupDevice.IsExpanded = false;
            this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(91, 217);
            this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
            this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(91, 217, 768, 130);
            // 
            // radCollapsiblePanelBackupDevice.PanelContainer
            // 
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackMPI_PB_Address);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackMPI_PB_Addr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.radCollapsiblePanelBackupDevice.ShowHeaderLine = false;
            this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 21);
            this.radCollapsiblePanelBackupDevice.TabIndex = 55;
            // 
            // spinEditorBackMPI_PB_Address
            // 
            this.spinEditorBackMPI_PB_Address.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackMPI_PB_Address.Location = new System.Drawing.Point(100, 6);
            this.spinEditorBackMPI_PB_Address.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Address.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditorBackMPI_PB_Address.Name = "spinEditorBackMPI_PB_Address";
            this.spinEditorBackMPI_PB_Address.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackMPI_PB_Address.TabIndex = 55;
            this.spinEditorBackMPI_PB_Address.TabStop = false;
            this.spinEditorBackMPI_PB_Address.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Address.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackMPI_PB_Addr_ValueChanging);
            // 
            // spinEditorBackSlot
            // 
            this.spinEditorBackSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackSlot.Location = new System.Drawing.Point(327, 6);
            this.spinEditorBackSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.Name = "spinEditorBackSlot";
            this.spinEditorBackSlot.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackSlot.TabIndex = 54;
            this.spinEditorBackSlot.TabStop = false;
            this.spinEditorBackSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackSlot_ValueChanging);
            // 
            // spinEditorBackRack
            // 
            this.spinEditorBackRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRack.Location = new System.Drawing.Point(217, 6);
            this.spinEditorBackRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.Name = "spinEditorBackRack";
            this.spinEditorBackRack.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackRack.TabIndex = 52;
            this.spinEditorBackRack.TabStop = false;
            this.spinEditorBackRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRack_ValueChanging);
            // 
            // textBoxBackDelay
            // 
            this.textBoxBackDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDelay.Location = new System.Drawing.Point(701, 72);
            this.textBoxBackDelay.MaxLength = 4;
            this.textBoxBackDelay.Name = "textBoxBackDelay";
            this.textBoxBackDelay.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackDelay.TabIndex = 49;
            this.textBoxBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDelay_Validating);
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
            this.spinEditorBackRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRetries_ValueChanging);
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
            // lblBackRetries
            // 
            this.lblBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRetries.Location = new System.Drawing.Point(644, 41);
            this.lblBackRetries.Name = "lblBackRetries";
            this.lblBackRetries.Size = new System.Drawing.Size(49, 17);
            this.lblBackRetries.TabIndex = 22;
            this.lblBackRetries.Text = "Retries:";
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
            // lblBackMPI_PB_Addr
            // 
            this.lblBackMPI_PB_Addr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackMPI_PB_Addr.Location = new System.Drawing.Point(1, 8);
            this.lblBackMPI_PB_Addr.Name = "lblBackMPI_PB_Addr";
            this.lblBackMPI_PB_Addr.Size = new System.Drawing.Size(101, 17);
            this.lblBackMPI_PB_Addr.TabIndex = 50;
            this.lblBackMPI_PB_Addr.Text = "MPI/PB Address:";
            // 
            // lblBackRack
            // 
            this.lblBackRack.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRack.Location = new System.Drawing.Point(173, 8);
            this.lblBackRack.Name = "lblBackRack";
            this.lblBackRack.Size = new System.Drawing.Size(38, 17);
            this.lblBackRack.TabIndex = 51;
            this.lblBackRack.Text = "Rack:";
            // 
            // lblBackSlot
            // 
            this.lblBackSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackSlot.Location = new System.Drawing.Point(289, 8);
            this.lblBackSlot.Name = "lblBackSlot";
            this.lblBackSlot.Size = new System.Drawing.Size(31, 17);
            this.lblBackSlot.TabIndex = 53;
            this.lblBackSlot.Text = "Slot:";
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(629, 4);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator3.Size = new System.Drawing.Size(31, 88);
            this.radSeparator3.TabIndex = 21;
            this.radSeparator3.Text = "radSeparator3";
            // 
            // spinEditorPrimMPI_PB_Address
            // 
            this.spinEditorPrimMPI_PB_Address.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimMPI_PB_Address.Location = new System.Drawing.Point(106, 24);
            this.spinEditorPrimMPI_PB_Address.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Address.Name = "spinEditorPrimMPI_PB_Address";
            this.spinEditorPrimMPI_PB_Address.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimMPI_PB_Address.TabIndex = 54;
            this.spinEditorPrimMPI_PB_Address.TabStop = false;
            this.spinEditorPrimMPI_PB_Address.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Address.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimMPI_PB_Addr_ValueChanging);
            // 
            // spinEditorPrimSlot
            // 
            this.spinEditorPrimSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimSlot.Location = new System.Drawing.Point(333, 24);
            this.spinEditorPrimSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.Name = "spinEditorPrimSlot";
            this.spinEditorPrimSlot.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimSlot.TabIndex = 53;
            this.spinEditorPrimSlot.TabStop = false;
            this.spinEditorPrimSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimSlot_ValueChanging);
            // 
            // lblPrimSlot
            // 
            this.lblPrimSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimSlot.Location = new System.Drawing.Point(295, 26);
            this.lblPrimSlot.Name = "lblPrimSlot";
            this.lblPrimSlot.Size = new System.Drawing.Size(31, 17);
            this.lblPrimSlot.TabIndex = 52;
            this.lblPrimSlot.Text = "Slot:";
            // 
            // spinEditorPrimRack
            // 
            this.spinEditorPrimRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimRack.Location = new System.Drawing.Point(223, 24);
            this.spinEditorPrimRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.Name = "spinEditorPrimRack";
            this.spinEditorPrimRack.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimRack.TabIndex = 51;
            this.spinEditorPrimRack.TabStop = false;
            this.spinEditorPrimRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimRack_ValueChanging);
            // 
            // lblPrimRack
            // 
            this.lblPrimRack.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimRack.Location = new System.Drawing.Point(179, 26);
            this.lblPrimRack.Name = "lblPrimRack";
            this.lblPrimRack.Size = new System.Drawing.Size(38, 17);
            this.lblPrimRack.TabIndex = 50;
            this.lblPrimRack.Text = "Rack:";
            // 
            // lblPrimMPI_PB_Addr
            // 
            this.lblPrimMPI_PB_Addr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimMPI_PB_Addr.Location = new System.Drawing.Point(13, 26);
            this.lblPrimMPI_PB_Addr.Name = "lblPrimMPI_PB_Addr";
            this.lblPrimMPI_PB_Addr.Size = new System.Drawing.Size(85, 17);
            this.lblPrimMPI_PB_Addr.TabIndex = 49;
            this.lblPrimMPI_PB_Addr.Text = "MPI/PB Addr.:";
            // 
            // FormDevCfg_MPI_PB_CIF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(912, 818);
            this.Name = "FormDevCfg_MPI_PB_CIF";
            this.RootElement.ApplyShapeToControl = true;
            this.Load += new System.EventHandler(this.FormDevCfg_MPI_PB_CIF_Load);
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
            this.radCollapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.radCollapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).EndInit();
            this.radCollapsiblePanelBackupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanelBackupDevice;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackMPI_PB_Address;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackSlot;
        private Telerik.WinControls.UI.RadLabel lblBackSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRack;
        private Telerik.WinControls.UI.RadLabel lblBackRack;
        private Telerik.WinControls.UI.RadLabel lblBackMPI_PB_Addr;
        private Telerik.WinControls.UI.RadTextBox textBoxBackDelay;
        private Telerik.WinControls.UI.RadTextBox textBoxBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackDelay;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackRetries;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimMPI_PB_Address;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimSlot;
        private Telerik.WinControls.UI.RadLabel lblPrimSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRack;
        private Telerik.WinControls.UI.RadLabel lblPrimRack;
        private Telerik.WinControls.UI.RadLabel lblPrimMPI_PB_Addr;
    }
}
