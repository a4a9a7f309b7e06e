namespace Userinterface
{
    partial class FormOptionsSetupAdvanced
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
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            this.grpServer = new Telerik.WinControls.UI.RadGroupBox();
            this.lblServerRedAlarming = new Telerik.WinControls.UI.RadLabel();
            this.tsbServerShowWindow = new Telerik.WinControls.UI.RadToggleSwitch();
            this.tsbServerRedAlarming = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblServerShowWindow = new Telerik.WinControls.UI.RadLabel();
            this.lblServerAutoStart = new Telerik.WinControls.UI.RadLabel();
            this.tsbServerAutoStart = new Telerik.WinControls.UI.RadToggleSwitch();
            this.spinEditorDataBlockGapMax = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblDataBlockMaxGap = new Telerik.WinControls.UI.RadLabel();
            this.radSpellChecker1 = new Telerik.WinControls.UI.RadSpellChecker();
            this.grpDataBlock = new Telerik.WinControls.UI.RadGroupBox();
            this.lblDataBlockAutoCreate = new Telerik.WinControls.UI.RadLabel();
            this.tsbDataBlockAutoCreate = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblMiscRedNodeType = new Telerik.WinControls.UI.RadLabel();
            this.grpNIO = new Telerik.WinControls.UI.RadGroupBox();
            this.tsbNIOValidFloat = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblNIOSimulationMode = new Telerik.WinControls.UI.RadLabel();
            this.tsbNIOSimulationMode = new Telerik.WinControls.UI.RadToggleSwitch();
            this.lblNIOValidFloat = new Telerik.WinControls.UI.RadLabel();
            this.grpWrite = new Telerik.WinControls.UI.RadGroupBox();
            this.spinEditorWriteAutoBlockWriteTimeout = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblWriteAutoBlockWriteTimeout = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorWriteAutoBlockWriteDelay = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorWriteLoadAlarmLimit = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorWriteLoadWarnLimit = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblWriteAutoBlockWriteDelay = new Telerik.WinControls.UI.RadLabel();
            this.lblWriteLoadWarnLimit = new Telerik.WinControls.UI.RadLabel();
            this.lblWriteLoadAlarmLimit = new Telerik.WinControls.UI.RadLabel();
            this.grpMisc = new Telerik.WinControls.UI.RadGroupBox();
            this.spinEditorMiscShMemSize = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblMiscShMemSize = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListMiscRedNodeType = new Telerik.WinControls.UI.RadDropDownList();
            this.spinEditorMiscUnsolConfDelay = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblMiscUnsolConfDelay = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTIALoadWaitTime = new Telerik.WinControls.UI.RadSpinEditor();
            this.radSpellChecker2 = new Telerik.WinControls.UI.RadSpellChecker();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.tsbTIADBNameIsPartOfIOAddress = new Telerik.WinControls.UI.RadToggleSwitch();
            this.spinEditorTIAMaxCollectiveSymbols = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpServer)).BeginInit();
            this.grpServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerRedAlarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbServerShowWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbServerRedAlarming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerShowWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerAutoStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbServerAutoStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDataBlockGapMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlockMaxGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataBlock)).BeginInit();
            this.grpDataBlock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlockAutoCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbDataBlockAutoCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscRedNodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNIO)).BeginInit();
            this.grpNIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsbNIOValidFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIOSimulationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbNIOSimulationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIOValidFloat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWrite)).BeginInit();
            this.grpWrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteAutoBlockWriteTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteAutoBlockWriteTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteAutoBlockWriteDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteLoadAlarmLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteLoadWarnLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteAutoBlockWriteDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteLoadWarnLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteLoadAlarmLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMisc)).BeginInit();
            this.grpMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscShMemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscShMemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMiscRedNodeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscUnsolConfDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscUnsolConfDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIALoadWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsbTIADBNameIsPartOfIOAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIAMaxCollectiveSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(204, 684);
            // 
            // grpServer
            // 
            this.grpServer.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpServer.Controls.Add(this.lblServerRedAlarming);
            this.grpServer.Controls.Add(this.tsbServerShowWindow);
            this.grpServer.Controls.Add(this.tsbServerRedAlarming);
            this.grpServer.Controls.Add(this.lblServerShowWindow);
            this.grpServer.Controls.Add(this.lblServerAutoStart);
            this.grpServer.Controls.Add(this.tsbServerAutoStart);
            this.grpServer.Font = new System.Drawing.Font("Arial", 9F);
            this.grpServer.HeaderText = "Server";
            this.grpServer.Location = new System.Drawing.Point(12, 12);
            this.grpServer.Name = "grpServer";
            this.grpServer.Size = new System.Drawing.Size(443, 114);
            this.grpServer.TabIndex = 0;
            this.grpServer.TabStop = false;
            this.grpServer.Text = "Server";
            // 
            // lblServerRedAlarming
            // 
            this.lblServerRedAlarming.Font = new System.Drawing.Font("Arial", 9F);
            this.lblServerRedAlarming.Location = new System.Drawing.Point(10, 87);
            this.lblServerRedAlarming.Name = "lblServerRedAlarming";
            this.lblServerRedAlarming.Size = new System.Drawing.Size(134, 17);
            this.lblServerRedAlarming.TabIndex = 5;
            this.lblServerRedAlarming.Text = "Reduced iFIX Alarming";
            // 
            // tsbServerShowWindow
            // 
            this.tsbServerShowWindow.Font = new System.Drawing.Font("Arial", 9F);
            this.tsbServerShowWindow.Location = new System.Drawing.Point(200, 55);
            this.tsbServerShowWindow.Name = "tsbServerShowWindow";
            this.tsbServerShowWindow.OffText = "NO";
            this.tsbServerShowWindow.OnText = "YES";
            this.tsbServerShowWindow.Size = new System.Drawing.Size(51, 19);
            this.tsbServerShowWindow.TabIndex = 4;
            this.tsbServerShowWindow.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.tsbServerShowWindow_ValueChanging);
            // 
            // tsbServerRedAlarming
            // 
            this.tsbServerRedAlarming.Font = new System.Drawing.Font("Arial", 9F);
            this.tsbServerRedAlarming.Location = new System.Drawing.Point(200, 85);
            this.tsbServerRedAlarming.Name = "tsbServerRedAlarming";
            this.tsbServerRedAlarming.Size = new System.Drawing.Size(51, 19);
            this.tsbServerRedAlarming.TabIndex = 6;
            this.tsbServerRedAlarming.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.tsbServerRedAlarming_ValueChanging);
            // 
            // lblServerShowWindow
            // 
            this.lblServerShowWindow.Font = new System.Drawing.Font("Arial", 9F);
            this.lblServerShowWindow.Location = new System.Drawing.Point(10, 57);
            this.lblServerShowWindow.Name = "lblServerShowWindow";
            this.lblServerShowWindow.Size = new System.Drawing.Size(85, 17);
            this.lblServerShowWindow.TabIndex = 3;
            this.lblServerShowWindow.Text = "Show Window";
            // 
            // lblServerAutoStart
            // 
            this.lblServerAutoStart.Font = new System.Drawing.Font("Arial", 9F);
            this.lblServerAutoStart.Location = new System.Drawing.Point(10, 27);
            this.lblServerAutoStart.Name = "lblServerAutoStart";
            this.lblServerAutoStart.Size = new System.Drawing.Size(61, 17);
            this.lblServerAutoStart.TabIndex = 1;
            this.lblServerAutoStart.Text = "Auto Start";
            // 
            // tsbServerAutoStart
            // 
            this.tsbServerAutoStart.Font = new System.Drawing.Font("Arial", 9F);
            this.tsbServerAutoStart.Location = new System.Drawing.Point(200, 25);
            this.tsbServerAutoStart.Name = "tsbServerAutoStart";
            this.tsbServerAutoStart.Size = new System.Drawing.Size(51, 19);
            this.tsbServerAutoStart.TabIndex = 2;
            this.tsbServerAutoStart.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.tsbServerAutoStart_ValueChanging);
            // 
            // spinEditorDataBlockGapMax
            // 
            this.spinEditorDataBlockGapMax.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEditorDataBlockGapMax.Location = new System.Drawing.Point(200, 55);
            this.spinEditorDataBlockGapMax.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.spinEditorDataBlockGapMax.Name = "spinEditorDataBlockGapMax";
            this.spinEditorDataBlockGapMax.Size = new System.Drawing.Size(51, 19);
            this.spinEditorDataBlockGapMax.TabIndex = 10;
            this.spinEditorDataBlockGapMax.TabStop = false;
            this.spinEditorDataBlockGapMax.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorDataBlockGapMax_ValueChanging);
            // 
            // lblDataBlockMaxGap
            // 
            this.lblDataBlockMaxGap.Font = new System.Drawing.Font("Arial", 9F);
            this.lblDataBlockMaxGap.Location = new System.Drawing.Point(10, 57);
            this.lblDataBlockMaxGap.Name = "lblDataBlockMaxGap";
            this.lblDataBlockMaxGap.Size = new System.Drawing.Size(106, 17);
            this.lblDataBlockMaxGap.TabIndex = 9;
            this.lblDataBlockMaxGap.Text = "Max. Gap (Bytes):";
            // 
            // grpDataBlock
            // 
            this.grpDataBlock.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpDataBlock.Controls.Add(this.lblDataBlockAutoCreate);
            this.grpDataBlock.Controls.Add(this.tsbDataBlockAutoCreate);
            this.grpDataBlock.Controls.Add(this.spinEditorDataBlockGapMax);
            this.grpDataBlock.Controls.Add(this.lblDataBlockMaxGap);
            this.grpDataBlock.Font = new System.Drawing.Font("Arial", 9F);
            this.grpDataBlock.HeaderText = "Data Block";
            this.grpDataBlock.Location = new System.Drawing.Point(12, 130);
            this.grpDataBlock.Name = "grpDataBlock";
            this.grpDataBlock.Size = new System.Drawing.Size(443, 85);
            this.grpDataBlock.TabIndex = 10;
            this.grpDataBlock.TabStop = false;
            this.grpDataBlock.Text = "Data Block";
            // 
            // lblDataBlockAutoCreate
            // 
            this.lblDataBlockAutoCreate.Font = new System.Drawing.Font("Arial", 9F);
            this.lblDataBlockAutoCreate.Location = new System.Drawing.Point(10, 27);
            this.lblDataBlockAutoCreate.Name = "lblDataBlockAutoCreate";
            this.lblDataBlockAutoCreate.Size = new System.Drawing.Size(146, 17);
            this.lblDataBlockAutoCreate.TabIndex = 7;
            this.lblDataBlockAutoCreate.Text = "Auto Create / Auto Select";
            // 
            // tsbDataBlockAutoCreate
            // 
            this.tsbDataBlockAutoCreate.Font = new System.Drawing.Font("Arial", 9F);
            this.tsbDataBlockAutoCreate.Location = new System.Drawing.Point(200, 25);
            this.tsbDataBlockAutoCreate.Name = "tsbDataBlockAutoCreate";
            this.tsbDataBlockAutoCreate.Size = new System.Drawing.Size(51, 19);
            this.tsbDataBlockAutoCreate.TabIndex = 8;
            this.tsbDataBlockAutoCreate.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.tsbDataBlockAutoCreate_ValueChanging);
            // 
            // lblMiscRedNodeType
            // 
            this.lblMiscRedNodeType.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMiscRedNodeType.Location = new System.Drawing.Point(10, 57);
            this.lblMiscRedNodeType.Name = "lblMiscRedNodeType";
            this.lblMiscRedNodeType.Size = new System.Drawing.Size(186, 17);
            this.lblMiscRedNodeType.TabIndex = 29;
            this.lblMiscRedNodeType.Text = "Red. Node Type: (for DS Option)";
            // 
            // grpNIO
            // 
            this.grpNIO.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpNIO.Controls.Add(this.tsbNIOValidFloat);
            this.grpNIO.Controls.Add(this.lblNIOSimulationMode);
            this.grpNIO.Controls.Add(this.tsbNIOSimulationMode);
            this.grpNIO.Controls.Add(this.lblNIOValidFloat);
            this.grpNIO.Font = new System.Drawing.Font("Arial", 9F);
            this.grpNIO.HeaderText = "NIO";
            this.grpNIO.Location = new System.Drawing.Point(12, 216);
            this.grpNIO.Name = "grpNIO";
            this.grpNIO.Size = new System.Drawing.Size(443, 85);
            this.grpNIO.TabIndex = 20;
            this.grpNIO.TabStop = false;
            this.grpNIO.Text = "NIO";
            // 
            // tsbNIOValidFloat
            // 
            this.tsbNIOValidFloat.Font = new System.Drawing.Font("Arial", 9F);
            this.tsbNIOValidFloat.Location = new System.Drawing.Point(200, 55);
            this.tsbNIOValidFloat.Name = "tsbNIOValidFloat";
            this.tsbNIOValidFloat.OffText = "NO";
            this.tsbNIOValidFloat.OnText = "YES";
            this.tsbNIOValidFloat.Size = new System.Drawing.Size(51, 19);
            this.tsbNIOValidFloat.TabIndex = 14;
            this.tsbNIOValidFloat.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.tsbNIOValidFloat_ValueChanging);
            // 
            // lblNIOSimulationMode
            // 
            this.lblNIOSimulationMode.Font = new System.Drawing.Font("Arial", 9F);
            this.lblNIOSimulationMode.Location = new System.Drawing.Point(10, 27);
            this.lblNIOSimulationMode.Name = "lblNIOSimulationMode";
            this.lblNIOSimulationMode.Size = new System.Drawing.Size(99, 17);
            this.lblNIOSimulationMode.TabIndex = 11;
            this.lblNIOSimulationMode.Text = "Simulation Mode";
            // 
            // tsbNIOSimulationMode
            // 
            this.tsbNIOSimulationMode.Font = new System.Drawing.Font("Arial", 9F);
            this.tsbNIOSimulationMode.Location = new System.Drawing.Point(200, 25);
            this.tsbNIOSimulationMode.Name = "tsbNIOSimulationMode";
            this.tsbNIOSimulationMode.Size = new System.Drawing.Size(51, 19);
            this.tsbNIOSimulationMode.TabIndex = 12;
            this.tsbNIOSimulationMode.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.tsbNIOSimulationMode_ValueChanging);
            // 
            // lblNIOValidFloat
            // 
            this.lblNIOValidFloat.Font = new System.Drawing.Font("Arial", 9F);
            this.lblNIOValidFloat.Location = new System.Drawing.Point(10, 57);
            this.lblNIOValidFloat.Name = "lblNIOValidFloat";
            this.lblNIOValidFloat.Size = new System.Drawing.Size(123, 17);
            this.lblNIOValidFloat.TabIndex = 13;
            this.lblNIOValidFloat.Text = "Validate Float Values";
            // 
            // grpWrite
            // 
            this.grpWrite.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpWrite.Controls.Add(this.spinEditorWriteAutoBlockWriteTimeout);
            this.grpWrite.Controls.Add(this.lblWriteAutoBlockWriteTimeout);
            this.grpWrite.Controls.Add(this.spinEditorWriteAutoBlockWriteDelay);
            this.grpWrite.Controls.Add(this.spinEditorWriteLoadAlarmLimit);
            this.grpWrite.Controls.Add(this.spinEditorWriteLoadWarnLimit);
            this.grpWrite.Controls.Add(this.lblWriteAutoBlockWriteDelay);
            this.grpWrite.Controls.Add(this.lblWriteLoadWarnLimit);
            this.grpWrite.Controls.Add(this.lblWriteLoadAlarmLimit);
            this.grpWrite.Font = new System.Drawing.Font("Arial", 9F);
            this.grpWrite.HeaderText = "Write Operation";
            this.grpWrite.Location = new System.Drawing.Point(12, 303);
            this.grpWrite.Name = "grpWrite";
            this.grpWrite.Size = new System.Drawing.Size(443, 144);
            this.grpWrite.TabIndex = 30;
            this.grpWrite.TabStop = false;
            this.grpWrite.Text = "Write Operation";
            // 
            // spinEditorWriteAutoBlockWriteTimeout
            // 
            this.spinEditorWriteAutoBlockWriteTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorWriteAutoBlockWriteTimeout.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditorWriteAutoBlockWriteTimeout.Location = new System.Drawing.Point(200, 115);
            this.spinEditorWriteAutoBlockWriteTimeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.spinEditorWriteAutoBlockWriteTimeout.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorWriteAutoBlockWriteTimeout.Name = "spinEditorWriteAutoBlockWriteTimeout";
            this.spinEditorWriteAutoBlockWriteTimeout.NullableValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorWriteAutoBlockWriteTimeout.Size = new System.Drawing.Size(63, 19);
            this.spinEditorWriteAutoBlockWriteTimeout.TabIndex = 22;
            this.spinEditorWriteAutoBlockWriteTimeout.TabStop = false;
            this.spinEditorWriteAutoBlockWriteTimeout.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorWriteAutoBlockWriteTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWriteAutoBlockWriteTimeout_ValueChanging);
            // 
            // lblWriteAutoBlockWriteTimeout
            // 
            this.lblWriteAutoBlockWriteTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.lblWriteAutoBlockWriteTimeout.Location = new System.Drawing.Point(10, 117);
            this.lblWriteAutoBlockWriteTimeout.Name = "lblWriteAutoBlockWriteTimeout";
            this.lblWriteAutoBlockWriteTimeout.Size = new System.Drawing.Size(178, 17);
            this.lblWriteAutoBlockWriteTimeout.TabIndex = 21;
            this.lblWriteAutoBlockWriteTimeout.Text = "Auto Block Write Timeout (ms):";
            // 
            // spinEditorWriteAutoBlockWriteDelay
            // 
            this.spinEditorWriteAutoBlockWriteDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorWriteAutoBlockWriteDelay.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorWriteAutoBlockWriteDelay.Location = new System.Drawing.Point(200, 85);
            this.spinEditorWriteAutoBlockWriteDelay.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditorWriteAutoBlockWriteDelay.Name = "spinEditorWriteAutoBlockWriteDelay";
            this.spinEditorWriteAutoBlockWriteDelay.Size = new System.Drawing.Size(63, 19);
            this.spinEditorWriteAutoBlockWriteDelay.TabIndex = 20;
            this.spinEditorWriteAutoBlockWriteDelay.TabStop = false;
            this.spinEditorWriteAutoBlockWriteDelay.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWriteAutoBlockWriteDelay_ValueChanging);
            // 
            // spinEditorWriteLoadAlarmLimit
            // 
            this.spinEditorWriteLoadAlarmLimit.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorWriteLoadAlarmLimit.Location = new System.Drawing.Point(200, 55);
            this.spinEditorWriteLoadAlarmLimit.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditorWriteLoadAlarmLimit.Name = "spinEditorWriteLoadAlarmLimit";
            this.spinEditorWriteLoadAlarmLimit.Size = new System.Drawing.Size(63, 19);
            this.spinEditorWriteLoadAlarmLimit.TabIndex = 18;
            this.spinEditorWriteLoadAlarmLimit.TabStop = false;
            this.spinEditorWriteLoadAlarmLimit.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWriteLoadAlarmLimit_ValueChanging);
            // 
            // spinEditorWriteLoadWarnLimit
            // 
            this.spinEditorWriteLoadWarnLimit.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorWriteLoadWarnLimit.Location = new System.Drawing.Point(200, 25);
            this.spinEditorWriteLoadWarnLimit.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditorWriteLoadWarnLimit.Name = "spinEditorWriteLoadWarnLimit";
            this.spinEditorWriteLoadWarnLimit.Size = new System.Drawing.Size(63, 19);
            this.spinEditorWriteLoadWarnLimit.TabIndex = 16;
            this.spinEditorWriteLoadWarnLimit.TabStop = false;
            this.spinEditorWriteLoadWarnLimit.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorWriteLoadWarnLimit_ValueChanging);
            // 
            // lblWriteAutoBlockWriteDelay
            // 
            this.lblWriteAutoBlockWriteDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.lblWriteAutoBlockWriteDelay.Location = new System.Drawing.Point(10, 87);
            this.lblWriteAutoBlockWriteDelay.Name = "lblWriteAutoBlockWriteDelay";
            this.lblWriteAutoBlockWriteDelay.Size = new System.Drawing.Size(164, 17);
            this.lblWriteAutoBlockWriteDelay.TabIndex = 19;
            this.lblWriteAutoBlockWriteDelay.Text = "Auto Block Write Delay (ms):";
            // 
            // lblWriteLoadWarnLimit
            // 
            this.lblWriteLoadWarnLimit.Font = new System.Drawing.Font("Arial", 9F);
            this.lblWriteLoadWarnLimit.Location = new System.Drawing.Point(10, 27);
            this.lblWriteLoadWarnLimit.Name = "lblWriteLoadWarnLimit";
            this.lblWriteLoadWarnLimit.Size = new System.Drawing.Size(189, 17);
            this.lblWriteLoadWarnLimit.TabIndex = 15;
            this.lblWriteLoadWarnLimit.Text = "Write Queue Load Warning Limit:";
            // 
            // lblWriteLoadAlarmLimit
            // 
            this.lblWriteLoadAlarmLimit.Font = new System.Drawing.Font("Arial", 9F);
            this.lblWriteLoadAlarmLimit.Location = new System.Drawing.Point(10, 57);
            this.lblWriteLoadAlarmLimit.Name = "lblWriteLoadAlarmLimit";
            this.lblWriteLoadAlarmLimit.Size = new System.Drawing.Size(175, 17);
            this.lblWriteLoadAlarmLimit.TabIndex = 17;
            this.lblWriteLoadAlarmLimit.Text = "Write Queue Load Alarm Limit:";
            // 
            // grpMisc
            // 
            this.grpMisc.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpMisc.Controls.Add(this.spinEditorMiscShMemSize);
            this.grpMisc.Controls.Add(this.lblMiscShMemSize);
            this.grpMisc.Controls.Add(this.dropDownListMiscRedNodeType);
            this.grpMisc.Controls.Add(this.spinEditorMiscUnsolConfDelay);
            this.grpMisc.Controls.Add(this.lblMiscUnsolConfDelay);
            this.grpMisc.Controls.Add(this.lblMiscRedNodeType);
            this.grpMisc.Font = new System.Drawing.Font("Arial", 9F);
            this.grpMisc.HeaderText = "Misc.";
            this.grpMisc.Location = new System.Drawing.Point(12, 565);
            this.grpMisc.Name = "grpMisc";
            this.grpMisc.Size = new System.Drawing.Size(443, 114);
            this.grpMisc.TabIndex = 40;
            this.grpMisc.TabStop = false;
            this.grpMisc.Text = "Misc.";
            // 
            // spinEditorMiscShMemSize
            // 
            this.spinEditorMiscShMemSize.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorMiscShMemSize.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorMiscShMemSize.Location = new System.Drawing.Point(200, 85);
            this.spinEditorMiscShMemSize.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorMiscShMemSize.Name = "spinEditorMiscShMemSize";
            this.spinEditorMiscShMemSize.Size = new System.Drawing.Size(63, 19);
            this.spinEditorMiscShMemSize.TabIndex = 32;
            this.spinEditorMiscShMemSize.TabStop = false;
            this.spinEditorMiscShMemSize.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorMiscShMemSize_ValueChanging);
            // 
            // lblMiscShMemSize
            // 
            this.lblMiscShMemSize.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMiscShMemSize.Location = new System.Drawing.Point(10, 87);
            this.lblMiscShMemSize.Name = "lblMiscShMemSize";
            this.lblMiscShMemSize.Size = new System.Drawing.Size(156, 17);
            this.lblMiscShMemSize.TabIndex = 31;
            this.lblMiscShMemSize.Text = "Shared Memory Size (MB):";
            // 
            // dropDownListMiscRedNodeType
            // 
            this.dropDownListMiscRedNodeType.DropDownAnimationEnabled = false;
            this.dropDownListMiscRedNodeType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.dropDownListMiscRedNodeType.Font = new System.Drawing.Font("Arial", 9F);
            radListDataItem1.Tag = "0";
            radListDataItem1.Text = "Single";
            radListDataItem2.Tag = "1";
            radListDataItem2.Text = "Primary";
            radListDataItem3.Tag = "2";
            radListDataItem3.Text = "Backup";
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem1);
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem2);
            this.dropDownListMiscRedNodeType.Items.Add(radListDataItem3);
            this.dropDownListMiscRedNodeType.Location = new System.Drawing.Point(200, 55);
            this.dropDownListMiscRedNodeType.Name = "dropDownListMiscRedNodeType";
            this.dropDownListMiscRedNodeType.Size = new System.Drawing.Size(116, 19);
            this.dropDownListMiscRedNodeType.TabIndex = 30;
            this.dropDownListMiscRedNodeType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListMiscRedNodeType_SelectedIndexChanging);
            // 
            // spinEditorMiscUnsolConfDelay
            // 
            this.spinEditorMiscUnsolConfDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorMiscUnsolConfDelay.Location = new System.Drawing.Point(200, 25);
            this.spinEditorMiscUnsolConfDelay.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditorMiscUnsolConfDelay.Name = "spinEditorMiscUnsolConfDelay";
            this.spinEditorMiscUnsolConfDelay.Size = new System.Drawing.Size(63, 19);
            this.spinEditorMiscUnsolConfDelay.TabIndex = 28;
            this.spinEditorMiscUnsolConfDelay.TabStop = false;
            this.spinEditorMiscUnsolConfDelay.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorMiscUnsolConfDelay_ValueChanging);
            // 
            // lblMiscUnsolConfDelay
            // 
            this.lblMiscUnsolConfDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.lblMiscUnsolConfDelay.Location = new System.Drawing.Point(10, 27);
            this.lblMiscUnsolConfDelay.Name = "lblMiscUnsolConfDelay";
            this.lblMiscUnsolConfDelay.Size = new System.Drawing.Size(182, 17);
            this.lblMiscUnsolConfDelay.TabIndex = 27;
            this.lblMiscUnsolConfDelay.Text = "Unsol. Confirmation Delay (ms):";
            // 
            // spinEditorTIALoadWaitTime
            // 
            this.spinEditorTIALoadWaitTime.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTIALoadWaitTime.Location = new System.Drawing.Point(200, 25);
            this.spinEditorTIALoadWaitTime.Maximum = new decimal(new int[] {
            199,
            0,
            0,
            0});
            this.spinEditorTIALoadWaitTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorTIALoadWaitTime.Name = "spinEditorTIALoadWaitTime";
            this.spinEditorTIALoadWaitTime.NullableValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorTIALoadWaitTime.Size = new System.Drawing.Size(63, 19);
            this.spinEditorTIALoadWaitTime.TabIndex = 22;
            this.spinEditorTIALoadWaitTime.TabStop = false;
            this.spinEditorTIALoadWaitTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorTIALoadWaitTime.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTIALoadWaitTime_ValueChanging);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.tsbTIADBNameIsPartOfIOAddress);
            this.radGroupBox1.Controls.Add(this.spinEditorTIALoadWaitTime);
            this.radGroupBox1.Controls.Add(this.spinEditorTIAMaxCollectiveSymbols);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.radLabel5);
            this.radGroupBox1.Controls.Add(this.radLabel6);
            this.radGroupBox1.Font = new System.Drawing.Font("Arial", 9F);
            this.radGroupBox1.HeaderText = "Symbolic (TIA) Access";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 449);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(443, 114);
            this.radGroupBox1.TabIndex = 43;
            this.radGroupBox1.TabStop = false;
            this.radGroupBox1.Text = "Symbolic (TIA) Access";
            // 
            // tsbTIADBNameIsPartOfIOAddress
            // 
            this.tsbTIADBNameIsPartOfIOAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.tsbTIADBNameIsPartOfIOAddress.Location = new System.Drawing.Point(200, 85);
            this.tsbTIADBNameIsPartOfIOAddress.Name = "tsbTIADBNameIsPartOfIOAddress";
            this.tsbTIADBNameIsPartOfIOAddress.OffText = "NO";
            this.tsbTIADBNameIsPartOfIOAddress.OnText = "YES";
            this.tsbTIADBNameIsPartOfIOAddress.Size = new System.Drawing.Size(51, 19);
            this.tsbTIADBNameIsPartOfIOAddress.TabIndex = 26;
            this.tsbTIADBNameIsPartOfIOAddress.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.tsbTIADBNameIsPartOfIOAddress_ValueChanging);
            // 
            // spinEditorTIAMaxCollectiveSymbols
            // 
            this.spinEditorTIAMaxCollectiveSymbols.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTIAMaxCollectiveSymbols.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditorTIAMaxCollectiveSymbols.Location = new System.Drawing.Point(200, 55);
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
            this.spinEditorTIAMaxCollectiveSymbols.Size = new System.Drawing.Size(63, 19);
            this.spinEditorTIAMaxCollectiveSymbols.TabIndex = 24;
            this.spinEditorTIAMaxCollectiveSymbols.TabStop = false;
            this.spinEditorTIAMaxCollectiveSymbols.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditorTIAMaxCollectiveSymbols.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTIAMaxCollectiveSymbols_ValueChanging);
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel4.Location = new System.Drawing.Point(10, 87);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(173, 17);
            this.radLabel4.TabIndex = 25;
            this.radLabel4.Text = "DB Name in IO Address Prefix";
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel5.Location = new System.Drawing.Point(10, 27);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(175, 17);
            this.radLabel5.TabIndex = 21;
            this.radLabel5.Text = "Symbol Load Wait Time (sec.):";
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel6.Location = new System.Drawing.Point(10, 57);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(192, 17);
            this.radLabel6.TabIndex = 23;
            this.radLabel6.Text = "Max Collective Symbols RD Req.:";
            // 
            // FormOptionsSetupAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 716);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.grpMisc);
            this.Controls.Add(this.grpWrite);
            this.Controls.Add(this.grpNIO);
            this.Controls.Add(this.grpDataBlock);
            this.Controls.Add(this.grpServer);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "FormOptionsSetupAdvanced";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Advanced Options";
            this.Load += new System.EventHandler(this.FormOptionsSetupAdvanced_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.grpServer, 0);
            this.Controls.SetChildIndex(this.grpDataBlock, 0);
            this.Controls.SetChildIndex(this.grpNIO, 0);
            this.Controls.SetChildIndex(this.grpWrite, 0);
            this.Controls.SetChildIndex(this.grpMisc, 0);
            this.Controls.SetChildIndex(this.radGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpServer)).EndInit();
            this.grpServer.ResumeLayout(false);
            this.grpServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerRedAlarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbServerShowWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbServerRedAlarming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerShowWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblServerAutoStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbServerAutoStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDataBlockGapMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlockMaxGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataBlock)).EndInit();
            this.grpDataBlock.ResumeLayout(false);
            this.grpDataBlock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblDataBlockAutoCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbDataBlockAutoCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscRedNodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNIO)).EndInit();
            this.grpNIO.ResumeLayout(false);
            this.grpNIO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsbNIOValidFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIOSimulationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsbNIOSimulationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNIOValidFloat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWrite)).EndInit();
            this.grpWrite.ResumeLayout(false);
            this.grpWrite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteAutoBlockWriteTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteAutoBlockWriteTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteAutoBlockWriteDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteLoadAlarmLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorWriteLoadWarnLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteAutoBlockWriteDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteLoadWarnLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWriteLoadAlarmLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMisc)).EndInit();
            this.grpMisc.ResumeLayout(false);
            this.grpMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscShMemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscShMemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMiscRedNodeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorMiscUnsolConfDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMiscUnsolConfDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIALoadWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tsbTIADBNameIsPartOfIOAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTIAMaxCollectiveSymbols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox grpServer;
        private Telerik.WinControls.UI.RadLabel lblServerAutoStart;
        private Telerik.WinControls.UI.RadToggleSwitch tsbServerAutoStart;
        private Telerik.WinControls.UI.RadToggleSwitch tsbServerShowWindow;
        private Telerik.WinControls.UI.RadLabel lblServerShowWindow;
        private Telerik.WinControls.UI.RadLabel lblDataBlockMaxGap;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorDataBlockGapMax;
        private Telerik.WinControls.UI.RadSpellChecker radSpellChecker1;
        private Telerik.WinControls.UI.RadGroupBox grpDataBlock;
        private Telerik.WinControls.UI.RadLabel lblMiscRedNodeType;
        private Telerik.WinControls.UI.RadLabel lblDataBlockAutoCreate;
        private Telerik.WinControls.UI.RadToggleSwitch tsbDataBlockAutoCreate;
        private Telerik.WinControls.UI.RadGroupBox grpNIO;
        private Telerik.WinControls.UI.RadLabel lblServerRedAlarming;
        private Telerik.WinControls.UI.RadToggleSwitch tsbServerRedAlarming;
        private Telerik.WinControls.UI.RadToggleSwitch tsbNIOValidFloat;
        private Telerik.WinControls.UI.RadLabel lblNIOSimulationMode;
        private Telerik.WinControls.UI.RadToggleSwitch tsbNIOSimulationMode;
        private Telerik.WinControls.UI.RadLabel lblNIOValidFloat;
        private Telerik.WinControls.UI.RadGroupBox grpWrite;
        private Telerik.WinControls.UI.RadLabel lblWriteAutoBlockWriteDelay;
        private Telerik.WinControls.UI.RadLabel lblWriteLoadWarnLimit;
        private Telerik.WinControls.UI.RadLabel lblWriteLoadAlarmLimit;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorWriteLoadAlarmLimit;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorWriteLoadWarnLimit;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorWriteAutoBlockWriteDelay;
        private Telerik.WinControls.UI.RadGroupBox grpMisc;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorMiscUnsolConfDelay;
        private Telerik.WinControls.UI.RadLabel lblMiscUnsolConfDelay;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorMiscShMemSize;
        private Telerik.WinControls.UI.RadLabel lblMiscShMemSize;
        private Telerik.WinControls.UI.RadDropDownList dropDownListMiscRedNodeType;
        private Telerik.WinControls.UI.RadSpellChecker radSpellChecker2;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTIALoadWaitTime;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTIAMaxCollectiveSymbols;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadToggleSwitch tsbTIADBNameIsPartOfIOAddress;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorWriteAutoBlockWriteTimeout;
        private Telerik.WinControls.UI.RadLabel lblWriteAutoBlockWriteTimeout;
    }
}
