using System;
namespace S7AUserinterface.DeviceForms
{
	partial class CS7AUserControlDevCfg_S7_TCP_Prim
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

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  Do not modify using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlDevCfg_S7_TCP_Prim));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            this.spinEditorPrimTimeSyncInterval = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimTimeSyncInterval = new Telerik.WinControls.UI.RadLabel();
            this.timePickerPrimSyncTimeStart = new Telerik.WinControls.UI.RadTimePicker();
            this.lblPrimSyncTimeStart = new Telerik.WinControls.UI.RadLabel();
            this.cbPrimTimeSyncJN = new Telerik.WinControls.UI.RadCheckBox();
            this.spinEditorPrimConnResource = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimConnResource = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.dropDownListPrimPLCType = new Telerik.WinControls.UI.RadDropDownList();
            this.lblPrimSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimPLCType = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimSrcIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.cbPrimReceiveUnsol = new Telerik.WinControls.UI.RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerPrimSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimTimeSyncJN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimReceiveUnsol)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditorPrimTimeSyncInterval
            // 
            resources.ApplyResources(this.spinEditorPrimTimeSyncInterval, "spinEditorPrimTimeSyncInterval");
            this.spinEditorPrimTimeSyncInterval.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.spinEditorPrimTimeSyncInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorPrimTimeSyncInterval.Name = "spinEditorPrimTimeSyncInterval";
            this.spinEditorPrimTimeSyncInterval.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimTimeSyncInterval.TabStop = false;
            this.spinEditorPrimTimeSyncInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimTimeSyncInterval.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTimeSyncInterval_ValueChanging);
            // 
            // lblPrimTimeSyncInterval
            // 
            resources.ApplyResources(this.lblPrimTimeSyncInterval, "lblPrimTimeSyncInterval");
            this.lblPrimTimeSyncInterval.Name = "lblPrimTimeSyncInterval";
            // 
            // timePickerPrimSyncTimeStart
            // 
            resources.ApplyResources(this.timePickerPrimSyncTimeStart, "timePickerPrimSyncTimeStart");
            this.timePickerPrimSyncTimeStart.MaxValue = new System.DateTime(2018, 4, 10, 23, 59, 0, 0);
            this.timePickerPrimSyncTimeStart.MinValue = new System.DateTime(0);
            this.timePickerPrimSyncTimeStart.Name = "timePickerPrimSyncTimeStart";
            this.timePickerPrimSyncTimeStart.TabStop = false;
            this.timePickerPrimSyncTimeStart.Value = new System.Nullable<System.DateTime>(new System.DateTime(2018, 4, 10, 15, 42, 21, 435));
            this.timePickerPrimSyncTimeStart.ValueChanging += new System.ComponentModel.CancelEventHandler(this.timePickerPrimSyncTimeStart_ValueChanging);
            // 
            // lblPrimSyncTimeStart
            // 
            resources.ApplyResources(this.lblPrimSyncTimeStart, "lblPrimSyncTimeStart");
            this.lblPrimSyncTimeStart.Name = "lblPrimSyncTimeStart";
            // 
            // cbPrimTimeSyncJN
            // 
            this.cbPrimTimeSyncJN.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbPrimTimeSyncJN, "cbPrimTimeSyncJN");
            this.cbPrimTimeSyncJN.Name = "cbPrimTimeSyncJN";
            this.cbPrimTimeSyncJN.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimTimeSyncJN_CheckStateChanging);
            // 
            // spinEditorPrimConnResource
            // 
            resources.ApplyResources(this.spinEditorPrimConnResource, "spinEditorPrimConnResource");
            this.spinEditorPrimConnResource.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorPrimConnResource.Name = "spinEditorPrimConnResource";
            this.spinEditorPrimConnResource.NullableValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorPrimConnResource.TabStop = false;
            this.spinEditorPrimConnResource.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorPrimConnResource.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimConnResource_ValueChanging);
            // 
            // spinEditorPrimSlot
            // 
            resources.ApplyResources(this.spinEditorPrimSlot, "spinEditorPrimSlot");
            this.spinEditorPrimSlot.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.spinEditorPrimSlot.Name = "spinEditorPrimSlot";
            this.spinEditorPrimSlot.TabStop = false;
            this.spinEditorPrimSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimSlot_ValueChanging);
            // 
            // lblPrimConnResource
            // 
            resources.ApplyResources(this.lblPrimConnResource, "lblPrimConnResource");
            this.lblPrimConnResource.Name = "lblPrimConnResource";
            // 
            // lblPrimSlot
            // 
            resources.ApplyResources(this.lblPrimSlot, "lblPrimSlot");
            this.lblPrimSlot.Name = "lblPrimSlot";
            // 
            // spinEditorPrimRack
            // 
            resources.ApplyResources(this.spinEditorPrimRack, "spinEditorPrimRack");
            this.spinEditorPrimRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.Name = "spinEditorPrimRack";
            this.spinEditorPrimRack.TabStop = false;
            this.spinEditorPrimRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimRack_ValueChanging);
            // 
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            // 
            // lblPrimRack
            // 
            resources.ApplyResources(this.lblPrimRack, "lblPrimRack");
            this.lblPrimRack.Name = "lblPrimRack";
            // 
            // txtPrimDestIPAddr
            // 
            resources.ApplyResources(this.txtPrimDestIPAddr, "txtPrimDestIPAddr");
            this.txtPrimDestIPAddr.Name = "txtPrimDestIPAddr";
            this.txtPrimDestIPAddr.TabStop = false;
            this.txtPrimDestIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimDestIPAddr_Validating);
            // 
            // dropDownListPrimPLCType
            // 
            this.dropDownListPrimPLCType.DropDownAnimationEnabled = false;
            this.dropDownListPrimPLCType.DropDownHeight = 134;
            resources.ApplyResources(this.dropDownListPrimPLCType, "dropDownListPrimPLCType");
            radListDataItem1.Tag = "32";
            radListDataItem1.Text = "S7-200";
            radListDataItem2.Tag = "64";
            radListDataItem2.Text = "S7-300/400";
            radListDataItem3.Tag = "65";
            radListDataItem3.Text = "S7-1500";
            radListDataItem4.Tag = "128";
            radListDataItem4.Text = "S7-1200";
            radListDataItem5.Tag = "256";
            radListDataItem5.Text = "!LOGO";
            radListDataItem6.Tag = "2";
            radListDataItem6.Text = "S5 via S5-LAN++";
            this.dropDownListPrimPLCType.Items.Add(radListDataItem1);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem2);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem3);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem4);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem5);
            this.dropDownListPrimPLCType.Items.Add(radListDataItem6);
            this.dropDownListPrimPLCType.Name = "dropDownListPrimPLCType";
            this.dropDownListPrimPLCType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPLCType_SelectedIndexChanging);
            // 
            // lblPrimSrcIPAddr
            // 
            resources.ApplyResources(this.lblPrimSrcIPAddr, "lblPrimSrcIPAddr");
            this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
            // 
            // lblPrimPLCType
            // 
            resources.ApplyResources(this.lblPrimPLCType, "lblPrimPLCType");
            this.lblPrimPLCType.Name = "lblPrimPLCType";
            // 
            // txtPrimSrcIPAddr
            // 
            resources.ApplyResources(this.txtPrimSrcIPAddr, "txtPrimSrcIPAddr");
            this.txtPrimSrcIPAddr.Name = "txtPrimSrcIPAddr";
            this.txtPrimSrcIPAddr.TabStop = false;
            this.txtPrimSrcIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSrcIPAddress_Validating);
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
            // lblPrimTCPPort
            // 
            resources.ApplyResources(this.lblPrimTCPPort, "lblPrimTCPPort");
            this.lblPrimTCPPort.Name = "lblPrimTCPPort";
            // 
            // cbPrimReceiveUnsol
            // 
            this.cbPrimReceiveUnsol.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbPrimReceiveUnsol, "cbPrimReceiveUnsol");
            this.cbPrimReceiveUnsol.Name = "cbPrimReceiveUnsol";
            this.cbPrimReceiveUnsol.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbPrimReceiveUnsol_CheckStateChanging);
            // 
            // CS7AUserControlDevCfg_S7_TCP_Prim
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbPrimReceiveUnsol);
            this.Controls.Add(this.spinEditorPrimTimeSyncInterval);
            this.Controls.Add(this.lblPrimTimeSyncInterval);
            this.Controls.Add(this.timePickerPrimSyncTimeStart);
            this.Controls.Add(this.lblPrimSyncTimeStart);
            this.Controls.Add(this.cbPrimTimeSyncJN);
            this.Controls.Add(this.spinEditorPrimConnResource);
            this.Controls.Add(this.spinEditorPrimSlot);
            this.Controls.Add(this.lblPrimConnResource);
            this.Controls.Add(this.lblPrimSlot);
            this.Controls.Add(this.spinEditorPrimRack);
            this.Controls.Add(this.lblPrimDestIPAddr);
            this.Controls.Add(this.lblPrimRack);
            this.Controls.Add(this.txtPrimDestIPAddr);
            this.Controls.Add(this.dropDownListPrimPLCType);
            this.Controls.Add(this.lblPrimSrcIPAddr);
            this.Controls.Add(this.lblPrimPLCType);
            this.Controls.Add(this.txtPrimSrcIPAddr);
            this.Controls.Add(this.spinEditorPrimTCPPort);
            this.Controls.Add(this.lblPrimTCPPort);
            this.Name = "CS7AUserControlDevCfg_S7_TCP_Prim";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerPrimSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimTimeSyncJN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimPLCType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimReceiveUnsol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		protected Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTimeSyncInterval;
        protected Telerik.WinControls.UI.RadLabel lblPrimTimeSyncInterval;
        protected Telerik.WinControls.UI.RadTimePicker timePickerPrimSyncTimeStart;
        protected Telerik.WinControls.UI.RadLabel lblPrimSyncTimeStart;
        protected Telerik.WinControls.UI.RadCheckBox cbPrimTimeSyncJN;
        protected Telerik.WinControls.UI.RadSpinEditor spinEditorPrimConnResource;
        protected Telerik.WinControls.UI.RadSpinEditor spinEditorPrimSlot;
        protected Telerik.WinControls.UI.RadLabel lblPrimConnResource;
        protected Telerik.WinControls.UI.RadLabel lblPrimSlot;
        protected Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRack;
        protected Telerik.WinControls.UI.RadLabel lblPrimDestIPAddr;
        protected Telerik.WinControls.UI.RadLabel lblPrimRack;
        protected Telerik.WinControls.UI.RadTextBox txtPrimDestIPAddr;
        protected Telerik.WinControls.UI.RadDropDownList dropDownListPrimPLCType;
        protected Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddr;
        protected Telerik.WinControls.UI.RadLabel lblPrimPLCType;
        protected Telerik.WinControls.UI.RadTextBox txtPrimSrcIPAddr;
        protected Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
        protected Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
        protected Telerik.WinControls.UI.RadCheckBox cbPrimReceiveUnsol;
    }
}
