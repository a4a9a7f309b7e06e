namespace S7AUserinterface.DeviceForms
{
    partial class CS7AUserControlDevCfg_S7_TCP_Back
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlDevCfg_S7_TCP_Back));
            this.spinEditorBackConnResource = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackConnResource = new Telerik.WinControls.UI.RadLabel();
            this.lblBackTCPPort = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSrcIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.gbS7_400H = new Telerik.WinControls.UI.RadGroupBox();
            this.cbBack_H_AutoBackToMaster = new Telerik.WinControls.UI.RadCheckBox();
            this.cbBack_H_AutoConnToMaster = new Telerik.WinControls.UI.RadCheckBox();
            this.cbBack_AutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.txtBackSrcIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lbl1500RHStatusAddress = new Telerik.WinControls.UI.RadLabel();
            this.txt1500RHStatusAddress = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackConnResource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbS7_400H)).BeginInit();
            this.gbS7_400H.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_H_AutoBackToMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_H_AutoConnToMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_AutoBackToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1500RHStatusAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1500RHStatusAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditorBackConnResource
            // 
            resources.ApplyResources(this.spinEditorBackConnResource, "spinEditorBackConnResource");
            this.spinEditorBackConnResource.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorBackConnResource.Name = "spinEditorBackConnResource";
            this.spinEditorBackConnResource.NullableValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorBackConnResource.TabStop = false;
            this.spinEditorBackConnResource.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditorBackConnResource.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackConnResource_ValueChanging);
            // 
            // lblBackConnResource
            // 
            resources.ApplyResources(this.lblBackConnResource, "lblBackConnResource");
            this.lblBackConnResource.Name = "lblBackConnResource";
            // 
            // lblBackTCPPort
            // 
            resources.ApplyResources(this.lblBackTCPPort, "lblBackTCPPort");
            this.lblBackTCPPort.Name = "lblBackTCPPort";
            // 
            // lblBackSrcIPAddr
            // 
            resources.ApplyResources(this.lblBackSrcIPAddr, "lblBackSrcIPAddr");
            this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
            // 
            // gbS7_400H
            // 
            this.gbS7_400H.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbS7_400H.Controls.Add(this.txt1500RHStatusAddress);
            this.gbS7_400H.Controls.Add(this.lbl1500RHStatusAddress);
            this.gbS7_400H.Controls.Add(this.cbBack_H_AutoBackToMaster);
            this.gbS7_400H.Controls.Add(this.cbBack_H_AutoConnToMaster);
            resources.ApplyResources(this.gbS7_400H, "gbS7_400H");
            this.gbS7_400H.Name = "gbS7_400H";
            // 
            // cbBack_H_AutoBackToMaster
            // 
            this.cbBack_H_AutoBackToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbBack_H_AutoBackToMaster, "cbBack_H_AutoBackToMaster");
            this.cbBack_H_AutoBackToMaster.Name = "cbBack_H_AutoBackToMaster";
            this.cbBack_H_AutoBackToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBack_H_AutoBackToMaster_CheckStateChanging);
            // 
            // cbBack_H_AutoConnToMaster
            // 
            this.cbBack_H_AutoConnToMaster.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.cbBack_H_AutoConnToMaster, "cbBack_H_AutoConnToMaster");
            this.cbBack_H_AutoConnToMaster.Name = "cbBack_H_AutoConnToMaster";
            this.cbBack_H_AutoConnToMaster.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBack_H_AutoConnToMaster_CheckStateChanging);
            // 
            // cbBack_AutoBackToPrimary
            // 
            resources.ApplyResources(this.cbBack_AutoBackToPrimary, "cbBack_AutoBackToPrimary");
            this.cbBack_AutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cbBack_AutoBackToPrimary.Name = "cbBack_AutoBackToPrimary";
            this.cbBack_AutoBackToPrimary.TextWrap = true;
            this.cbBack_AutoBackToPrimary.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbBack_AutoBackToPrimary_CheckStateChanging);
            // 
            // lblBackSlot
            // 
            resources.ApplyResources(this.lblBackSlot, "lblBackSlot");
            this.lblBackSlot.Name = "lblBackSlot";
            // 
            // spinEditorBackSlot
            // 
            resources.ApplyResources(this.spinEditorBackSlot, "spinEditorBackSlot");
            this.spinEditorBackSlot.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.spinEditorBackSlot.Name = "spinEditorBackSlot";
            this.spinEditorBackSlot.TabStop = false;
            this.spinEditorBackSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackSlot_ValueChanging);
            // 
            // lblBackRack
            // 
            resources.ApplyResources(this.lblBackRack, "lblBackRack");
            this.lblBackRack.Name = "lblBackRack";
            // 
            // spinEditorBackRack
            // 
            resources.ApplyResources(this.spinEditorBackRack, "spinEditorBackRack");
            this.spinEditorBackRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.Name = "spinEditorBackRack";
            this.spinEditorBackRack.TabStop = false;
            this.spinEditorBackRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRack_ValueChanging);
            // 
            // spinEditorBackTCPPort
            // 
            resources.ApplyResources(this.spinEditorBackTCPPort, "spinEditorBackTCPPort");
            this.spinEditorBackTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Name = "spinEditorBackTCPPort";
            this.spinEditorBackTCPPort.NullableValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.TabStop = false;
            this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackTCPPort_ValueChanging);
            // 
            // txtBackSrcIPAddr
            // 
            resources.ApplyResources(this.txtBackSrcIPAddr, "txtBackSrcIPAddr");
            this.txtBackSrcIPAddr.Name = "txtBackSrcIPAddr";
            this.txtBackSrcIPAddr.TabStop = false;
            this.txtBackSrcIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackSrcIPAddress_Validating);
            // 
            // txtBackDestIPAddr
            // 
            resources.ApplyResources(this.txtBackDestIPAddr, "txtBackDestIPAddr");
            this.txtBackDestIPAddr.Name = "txtBackDestIPAddr";
            this.txtBackDestIPAddr.TabStop = false;
            this.txtBackDestIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDestIPAddr_Validating);
            // 
            // lblBackDestIPAddr
            // 
            resources.ApplyResources(this.lblBackDestIPAddr, "lblBackDestIPAddr");
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            // 
            // lbl1500RHStatusAddress
            // 
            resources.ApplyResources(this.lbl1500RHStatusAddress, "lbl1500RHStatusAddress");
            this.lbl1500RHStatusAddress.Name = "lbl1500RHStatusAddress";
            // 
            // txt1500RHStatusAddress
            // 
            resources.ApplyResources(this.txt1500RHStatusAddress, "txt1500RHStatusAddress");
            this.txt1500RHStatusAddress.MaxLength = 14;
            this.txt1500RHStatusAddress.Name = "txt1500RHStatusAddress";
            this.txt1500RHStatusAddress.TabStop = false;
            this.txt1500RHStatusAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txt1500RHStatusAddress_Validating);
            // 
            // CS7AUserControlDevCfg_S7_TCP_Back
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spinEditorBackConnResource);
            this.Controls.Add(this.lblBackConnResource);
            this.Controls.Add(this.lblBackTCPPort);
            this.Controls.Add(this.lblBackSrcIPAddr);
            this.Controls.Add(this.gbS7_400H);
            this.Controls.Add(this.cbBack_AutoBackToPrimary);
            this.Controls.Add(this.lblBackSlot);
            this.Controls.Add(this.spinEditorBackSlot);
            this.Controls.Add(this.lblBackRack);
            this.Controls.Add(this.spinEditorBackRack);
            this.Controls.Add(this.spinEditorBackTCPPort);
            this.Controls.Add(this.txtBackSrcIPAddr);
            this.Controls.Add(this.txtBackDestIPAddr);
            this.Controls.Add(this.lblBackDestIPAddr);
            this.Name = "CS7AUserControlDevCfg_S7_TCP_Back";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackConnResource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbS7_400H)).EndInit();
            this.gbS7_400H.ResumeLayout(false);
            this.gbS7_400H.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_H_AutoBackToMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_H_AutoConnToMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBack_AutoBackToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl1500RHStatusAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1500RHStatusAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackConnResource;
        private Telerik.WinControls.UI.RadLabel lblBackConnResource;
        private Telerik.WinControls.UI.RadLabel lblBackTCPPort;
        private Telerik.WinControls.UI.RadLabel lblBackSrcIPAddr;
        private Telerik.WinControls.UI.RadGroupBox gbS7_400H;
        private Telerik.WinControls.UI.RadCheckBox cbBack_H_AutoBackToMaster;
        private Telerik.WinControls.UI.RadCheckBox cbBack_H_AutoConnToMaster;
        private Telerik.WinControls.UI.RadCheckBox cbBack_AutoBackToPrimary;
        private Telerik.WinControls.UI.RadLabel lblBackSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackSlot;
        private Telerik.WinControls.UI.RadLabel lblBackRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackTCPPort;
        private Telerik.WinControls.UI.RadTextBox txtBackSrcIPAddr;
        private Telerik.WinControls.UI.RadTextBox txtBackDestIPAddr;
        private Telerik.WinControls.UI.RadLabel lblBackDestIPAddr;
        private Telerik.WinControls.UI.RadTextBox txt1500RHStatusAddress;
        private Telerik.WinControls.UI.RadLabel lbl1500RHStatusAddress;
    }
}
