namespace S7AUserinterface
{
    partial class CS7AUserControlOptionsSetupAdvanced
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AUserControlOptionsSetupAdvanced));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            this.toggleSwitchTIADBNameIsPartOfIOAddress = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblTIADBNameIsPartOfIOAddress = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTIAMaxCollectiveSymbols = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTIAMaxCollectiveSymbols = new Telerik.WinControls.UI.RadLabel();
            this.lblTIA = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorMiscTIALoadWaitTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblTIALoadWaitTime = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListMiscRedNodeType = new Telerik.WinControls.UI.RadDropDownList();
            this.spinEditorMiscUnsolConfDelay = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblMiscRedNodeType = new Telerik.WinControls.UI.RadLabel();
            this.lblMiscUnsolConfDelay = new Telerik.WinControls.UI.RadLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscShMemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscShMemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMisc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToHostBtnSaveAndRestart)).BeginInit();
            this.pnlToHostBtnSaveAndRestart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTIADBNameIsPartOfIOAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIADBNameIsPartOfIOAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIAMaxCollectiveSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAMaxCollectiveSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscTIALoadWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIALoadWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMiscRedNodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscUnsolConfDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscRedNodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscUnsolConfDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEditorMiscShMemSize
            // 
            resources.ApplyResources(this.spinEditorMiscShMemSize, "spinEditorMiscShMemSize");
            // 
            // lblMiscShMemSize
            // 
            resources.ApplyResources(this.lblMiscShMemSize, "lblMiscShMemSize");
            // 
            // lblMisc
            // 
            resources.ApplyResources(this.lblMisc, "lblMisc");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // btnSaveAndRestart
            // 
            resources.ApplyResources(this.btnSaveAndRestart, "btnSaveAndRestart");
            // 
            // pnlToHostBtnSaveAndRestart
            // 
            resources.ApplyResources(this.pnlToHostBtnSaveAndRestart, "pnlToHostBtnSaveAndRestart");
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.pnlBase.Controls.Add(this.dropDownListMiscRedNodeType);
            this.pnlBase.Controls.Add(this.spinEditorMiscUnsolConfDelay);
            this.pnlBase.Controls.Add(this.lblMiscRedNodeType);
            this.pnlBase.Controls.Add(this.lblMiscUnsolConfDelay);
            this.pnlBase.Controls.Add(this.toggleSwitchTIADBNameIsPartOfIOAddress);
            this.pnlBase.Controls.Add(this.lblTIADBNameIsPartOfIOAddress);
            this.pnlBase.Controls.Add(this.spinEditorTIAMaxCollectiveSymbols);
            this.pnlBase.Controls.Add(this.lblTIAMaxCollectiveSymbols);
            this.pnlBase.Controls.Add(this.lblTIA);
            this.pnlBase.Controls.Add(this.spinEditorMiscTIALoadWaitTime);
            this.pnlBase.Controls.Add(this.lblTIALoadWaitTime);
            this.pnlBase.Controls.SetChildIndex(this.pnlToHostBtnSaveAndRestart, 0);
            this.pnlBase.Controls.SetChildIndex(this.gbColorSample, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblMiscShMemSize, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorMiscShMemSize, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblMisc, 0);
            this.pnlBase.Controls.SetChildIndex(this.btnSave, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblTIALoadWaitTime, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorMiscTIALoadWaitTime, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblTIA, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblTIAMaxCollectiveSymbols, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorTIAMaxCollectiveSymbols, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblTIADBNameIsPartOfIOAddress, 0);
            this.pnlBase.Controls.SetChildIndex(this.toggleSwitchTIADBNameIsPartOfIOAddress, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblMiscUnsolConfDelay, 0);
            this.pnlBase.Controls.SetChildIndex(this.lblMiscRedNodeType, 0);
            this.pnlBase.Controls.SetChildIndex(this.spinEditorMiscUnsolConfDelay, 0);
            this.pnlBase.Controls.SetChildIndex(this.dropDownListMiscRedNodeType, 0);
            // 
            // gbColorSample
            // 
            resources.ApplyResources(this.gbColorSample, "gbColorSample");
            // 
            // toggleSwitchTIADBNameIsPartOfIOAddress
            // 
            resources.ApplyResources(this.toggleSwitchTIADBNameIsPartOfIOAddress, "toggleSwitchTIADBNameIsPartOfIOAddress");
            this.toggleSwitchTIADBNameIsPartOfIOAddress.Name = "toggleSwitchTIADBNameIsPartOfIOAddress";
            this.toggleSwitchTIADBNameIsPartOfIOAddress.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.toggleSwitchTIADBNameIsPartOfIOAddress_ValueChanging);
            // 
            // lblTIADBNameIsPartOfIOAddress
            // 
            resources.ApplyResources(this.lblTIADBNameIsPartOfIOAddress, "lblTIADBNameIsPartOfIOAddress");
            this.lblTIADBNameIsPartOfIOAddress.Name = "lblTIADBNameIsPartOfIOAddress";
            // 
            // spinEditorTIAMaxCollectiveSymbols
            // 
            resources.ApplyResources(this.spinEditorTIAMaxCollectiveSymbols, "spinEditorTIAMaxCollectiveSymbols");
            this.spinEditorTIAMaxCollectiveSymbols.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditorTIAMaxCollectiveSymbols.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorTIAMaxCollectiveSymbols.Name = "spinEditorTIAMaxCollectiveSymbols";
            this.spinEditorTIAMaxCollectiveSymbols.NullableValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorTIAMaxCollectiveSymbols.TabStop = false;
            this.spinEditorTIAMaxCollectiveSymbols.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorTIAMaxCollectiveSymbols.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTIAMaxCollectiveSymbols_ValueChanging);
            // 
            // lblTIAMaxCollectiveSymbols
            // 
            resources.ApplyResources(this.lblTIAMaxCollectiveSymbols, "lblTIAMaxCollectiveSymbols");
            this.lblTIAMaxCollectiveSymbols.Name = "lblTIAMaxCollectiveSymbols";
            // 
            // lblTIA
            // 
            resources.ApplyResources(this.lblTIA, "lblTIA");
            this.lblTIA.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblTIA.Name = "lblTIA";
            // 
            // spinEditorMiscTIALoadWaitTime
            // 
            resources.ApplyResources(this.spinEditorMiscTIALoadWaitTime, "spinEditorMiscTIALoadWaitTime");
            this.spinEditorMiscTIALoadWaitTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.spinEditorMiscTIALoadWaitTime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditorMiscTIALoadWaitTime.Name = "spinEditorMiscTIALoadWaitTime";
            this.spinEditorMiscTIALoadWaitTime.NullableValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditorMiscTIALoadWaitTime.TabStop = false;
            this.spinEditorMiscTIALoadWaitTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEditorMiscTIALoadWaitTime.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorMiscTIALoadWaitTime_ValueChanging);
            // 
            // lblTIALoadWaitTime
            // 
            resources.ApplyResources(this.lblTIALoadWaitTime, "lblTIALoadWaitTime");
            this.lblTIALoadWaitTime.Name = "lblTIALoadWaitTime";
            // 
            // dropDownListMiscRedNodeType
            // 
            resources.ApplyResources(this.dropDownListMiscRedNodeType, "dropDownListMiscRedNodeType");
            this.dropDownListMiscRedNodeType.DropDownAnimationEnabled = true;
            this.dropDownListMiscRedNodeType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Tag = "0";
            resources.ApplyResources(radListDataItem1, "radListDataItem1");
            radListDataItem2.Tag = "1";
            resources.ApplyResources(radListDataItem2, "radListDataItem2");
            radListDataItem3.Tag = "2";
            resources.ApplyResources(radListDataItem3, "radListDataItem3");
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem1);
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem2);
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem3);
            this.dropDownListMiscRedNodeType.Name = "dropDownListMiscRedNodeType";
            this.dropDownListMiscRedNodeType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListMiscRedNodeType_SelectedIndexChanging);
            // 
            // spinEditorMiscUnsolConfDelay
            // 
            resources.ApplyResources(this.spinEditorMiscUnsolConfDelay, "spinEditorMiscUnsolConfDelay");
            this.spinEditorMiscUnsolConfDelay.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditorMiscUnsolConfDelay.Name = "spinEditorMiscUnsolConfDelay";
            this.spinEditorMiscUnsolConfDelay.TabStop = false;
            this.spinEditorMiscUnsolConfDelay.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorMiscUnsolConfDelay_ValueChanging);
            // 
            // lblMiscRedNodeType
            // 
            resources.ApplyResources(this.lblMiscRedNodeType, "lblMiscRedNodeType");
            this.lblMiscRedNodeType.Name = "lblMiscRedNodeType";
            // 
            // lblMiscUnsolConfDelay
            // 
            resources.ApplyResources(this.lblMiscUnsolConfDelay, "lblMiscUnsolConfDelay");
            this.lblMiscUnsolConfDelay.Name = "lblMiscUnsolConfDelay";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            // 
            // CS7AUserControlOptionsSetupAdvanced
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AUserControlOptionsSetupAdvanced";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscShMemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscShMemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMisc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAndRestart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlToHostBtnSaveAndRestart)).EndInit();
            this.pnlToHostBtnSaveAndRestart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchTIADBNameIsPartOfIOAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIADBNameIsPartOfIOAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIAMaxCollectiveSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIAMaxCollectiveSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscTIALoadWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTIALoadWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMiscRedNodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscUnsolConfDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscRedNodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscUnsolConfDelay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
         private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchTIADBNameIsPartOfIOAddress;
        private Telerik.WinControls.UI.RadLabel lblTIADBNameIsPartOfIOAddress;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTIAMaxCollectiveSymbols;
        private Telerik.WinControls.UI.RadLabel lblTIAMaxCollectiveSymbols;
        private Telerik.WinControls.UI.RadLabel lblTIA;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorMiscTIALoadWaitTime;
        private Telerik.WinControls.UI.RadLabel lblTIALoadWaitTime;
        private Telerik.WinControls.UI.RadDropDownList dropDownListMiscRedNodeType;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorMiscUnsolConfDelay;
        private Telerik.WinControls.UI.RadLabel lblMiscRedNodeType;
        private Telerik.WinControls.UI.RadLabel lblMiscUnsolConfDelay;
          private System.Windows.Forms.OpenFileDialog openFileDialog1;
         private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
