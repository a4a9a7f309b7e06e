namespace EvraBex
{
  partial class CUserControlOptionsSetupLogging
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CUserControlOptionsSetupLogging));
      this.dropDownListLogFilePeriod = new Telerik.WinControls.UI.RadDropDownList();
      this.spinEditorLogUserDataLen = new Telerik.WinControls.UI.RadSpinEditor();
      this.lblLogFilePath = new Telerik.WinControls.UI.RadLabel();
      this.lblLogUserDataLen = new Telerik.WinControls.UI.RadLabel();
      this.spinEditorLogFileRingBufferSize = new Telerik.WinControls.UI.RadSpinEditor();
      this.lblLogFileRingBufferSize = new Telerik.WinControls.UI.RadLabel();
      this.lblLogFilePeriod = new Telerik.WinControls.UI.RadLabel();
      this.lblLogToFile = new Telerik.WinControls.UI.RadLabel();
      this.toggleSwitchLogToFile = new Telerik.WinControls.UI.RadToggleSwitch();
      this.txtLogFilePath = new Telerik.WinControls.UI.RadTextBox();
      this.lblLoggingOptions = new Telerik.WinControls.UI.RadLabel();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.spinEditorDebugFlags = new Telerik.WinControls.UI.RadSpinEditor();
      this.lblLogFlags = new Telerik.WinControls.UI.RadLabel();
      this.txtIOAddrFilter = new Telerik.WinControls.UI.RadTextBox();
      this.lblIoOAddrFilter = new Telerik.WinControls.UI.RadLabel();
      this.grpNIODebugOptions = new Telerik.WinControls.UI.RadGroupBox();
      this.chkNIOReadErrors = new Telerik.WinControls.UI.RadCheckBox();
      this.chkNIOErrors = new Telerik.WinControls.UI.RadCheckBox();
      this.chkNIOHearbeat = new Telerik.WinControls.UI.RadCheckBox();
      this.chkNIODisplay = new Telerik.WinControls.UI.RadCheckBox();
      this.chkNIOParse = new Telerik.WinControls.UI.RadCheckBox();
      this.chkNIORead = new Telerik.WinControls.UI.RadCheckBox();
      this.chkNIOSend = new Telerik.WinControls.UI.RadCheckBox();
      this.chkNIOGeneral = new Telerik.WinControls.UI.RadCheckBox();
      this.grpDrvDebugOptions = new Telerik.WinControls.UI.RadGroupBox();
      this.chkDrvTiaSymbols = new Telerik.WinControls.UI.RadCheckBox();
      this.chkDrvDataBlock = new Telerik.WinControls.UI.RadCheckBox();
      this.chkDrvOutput = new Telerik.WinControls.UI.RadCheckBox();
      this.chkDrvDevice = new Telerik.WinControls.UI.RadCheckBox();
      this.chkDrvChannel = new Telerik.WinControls.UI.RadCheckBox();
      this.chkDrvTiaSymbolLoad = new Telerik.WinControls.UI.RadCheckBox();
      this.chkDrvS7Alarming = new Telerik.WinControls.UI.RadCheckBox();
      this.chkDrvInterfaces = new Telerik.WinControls.UI.RadCheckBox();
      this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
      this.chkOutputDebugView = new Telerik.WinControls.UI.RadCheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
      this.pnlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListLogFilePeriod)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorLogUserDataLen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogFilePath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogUserDataLen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorLogFileRingBufferSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogFileRingBufferSize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogFilePeriod)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogToFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchLogToFile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLogFilePath)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLoggingOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorDebugFlags)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogFlags)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIOAddrFilter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblIoOAddrFilter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpNIODebugOptions)).BeginInit();
      this.grpNIODebugOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOReadErrors)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOErrors)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOHearbeat)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIODisplay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOParse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIORead)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOSend)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOGeneral)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpDrvDebugOptions)).BeginInit();
      this.grpDrvDebugOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvTiaSymbols)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvDataBlock)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvOutput)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvDevice)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvChannel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvTiaSymbolLoad)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvS7Alarming)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvInterfaces)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
      this.radGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkOutputDebugView)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlBase
      // 
      this.pnlBase.Controls.Add(this.radGroupBox1);
      this.pnlBase.Controls.Add(this.grpDrvDebugOptions);
      this.pnlBase.Controls.Add(this.grpNIODebugOptions);
      this.pnlBase.Controls.Add(this.txtIOAddrFilter);
      this.pnlBase.Controls.Add(this.lblIoOAddrFilter);
      this.pnlBase.Controls.Add(this.spinEditorDebugFlags);
      this.pnlBase.Controls.Add(this.txtLogFilePath);
      this.pnlBase.Controls.Add(this.lblLogFlags);
      this.pnlBase.Controls.Add(this.toggleSwitchLogToFile);
      this.pnlBase.Controls.Add(this.dropDownListLogFilePeriod);
      this.pnlBase.Controls.Add(this.lblLoggingOptions);
      this.pnlBase.Controls.Add(this.spinEditorLogFileRingBufferSize);
      this.pnlBase.Controls.Add(this.spinEditorLogUserDataLen);
      this.pnlBase.Controls.Add(this.lblLogFilePath);
      this.pnlBase.Controls.Add(this.lblLogUserDataLen);
      this.pnlBase.Controls.Add(this.lblLogToFile);
      this.pnlBase.Controls.Add(this.lblLogFilePeriod);
      this.pnlBase.Controls.Add(this.lblLogFileRingBufferSize);
      resources.ApplyResources(this.pnlBase, "pnlBase");
      this.pnlBase.SizeChanged += new System.EventHandler(this.panelBase_SizeChanged);
      this.pnlBase.Controls.SetChildIndex(this.gbColorSample, 0);
      this.pnlBase.Controls.SetChildIndex(this.lblLogFileRingBufferSize, 0);
      this.pnlBase.Controls.SetChildIndex(this.lblLogFilePeriod, 0);
      this.pnlBase.Controls.SetChildIndex(this.lblLogToFile, 0);
      this.pnlBase.Controls.SetChildIndex(this.lblLogUserDataLen, 0);
      this.pnlBase.Controls.SetChildIndex(this.lblLogFilePath, 0);
      this.pnlBase.Controls.SetChildIndex(this.spinEditorLogUserDataLen, 0);
      this.pnlBase.Controls.SetChildIndex(this.spinEditorLogFileRingBufferSize, 0);
      this.pnlBase.Controls.SetChildIndex(this.lblLoggingOptions, 0);
      this.pnlBase.Controls.SetChildIndex(this.dropDownListLogFilePeriod, 0);
      this.pnlBase.Controls.SetChildIndex(this.toggleSwitchLogToFile, 0);
      this.pnlBase.Controls.SetChildIndex(this.lblLogFlags, 0);
      this.pnlBase.Controls.SetChildIndex(this.txtLogFilePath, 0);
      this.pnlBase.Controls.SetChildIndex(this.spinEditorDebugFlags, 0);
      this.pnlBase.Controls.SetChildIndex(this.lblIoOAddrFilter, 0);
      this.pnlBase.Controls.SetChildIndex(this.txtIOAddrFilter, 0);
      this.pnlBase.Controls.SetChildIndex(this.grpNIODebugOptions, 0);
      this.pnlBase.Controls.SetChildIndex(this.grpDrvDebugOptions, 0);
      this.pnlBase.Controls.SetChildIndex(this.radGroupBox1, 0);
      // 
      // dropDownListLogFilePeriod
      // 
      this.dropDownListLogFilePeriod.DropDownAnimationEnabled = true;
      resources.ApplyResources(this.dropDownListLogFilePeriod, "dropDownListLogFilePeriod");
      this.dropDownListLogFilePeriod.Name = "dropDownListLogFilePeriod";
      this.dropDownListLogFilePeriod.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListLogFilePeriod_SelectedIndexChanging);
      // 
      // spinEditorLogUserDataLen
      // 
      resources.ApplyResources(this.spinEditorLogUserDataLen, "spinEditorLogUserDataLen");
      this.spinEditorLogUserDataLen.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
      this.spinEditorLogUserDataLen.Name = "spinEditorLogUserDataLen";
      this.spinEditorLogUserDataLen.TabStop = false;
      this.spinEditorLogUserDataLen.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorLogUserDataLen_ValueChanging);
      // 
      // lblLogFilePath
      // 
      resources.ApplyResources(this.lblLogFilePath, "lblLogFilePath");
      this.lblLogFilePath.Name = "lblLogFilePath";
      // 
      // lblLogUserDataLen
      // 
      resources.ApplyResources(this.lblLogUserDataLen, "lblLogUserDataLen");
      this.lblLogUserDataLen.Name = "lblLogUserDataLen";
      // 
      // spinEditorLogFileRingBufferSize
      // 
      resources.ApplyResources(this.spinEditorLogFileRingBufferSize, "spinEditorLogFileRingBufferSize");
      this.spinEditorLogFileRingBufferSize.Name = "spinEditorLogFileRingBufferSize";
      this.spinEditorLogFileRingBufferSize.TabStop = false;
      this.spinEditorLogFileRingBufferSize.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorLogFileRingBufferSize_ValueChanging);
      // 
      // lblLogFileRingBufferSize
      // 
      resources.ApplyResources(this.lblLogFileRingBufferSize, "lblLogFileRingBufferSize");
      this.lblLogFileRingBufferSize.Name = "lblLogFileRingBufferSize";
      // 
      // lblLogFilePeriod
      // 
      resources.ApplyResources(this.lblLogFilePeriod, "lblLogFilePeriod");
      this.lblLogFilePeriod.Name = "lblLogFilePeriod";
      // 
      // lblLogToFile
      // 
      resources.ApplyResources(this.lblLogToFile, "lblLogToFile");
      this.lblLogToFile.Name = "lblLogToFile";
      // 
      // toggleSwitchLogToFile
      // 
      resources.ApplyResources(this.toggleSwitchLogToFile, "toggleSwitchLogToFile");
      this.toggleSwitchLogToFile.Name = "toggleSwitchLogToFile";
      this.toggleSwitchLogToFile.ValueChanged += new System.EventHandler(this.toggleSwitchLogToFile_ValueChanged);
      // 
      // txtLogFilePath
      // 
      resources.ApplyResources(this.txtLogFilePath, "txtLogFilePath");
      this.txtLogFilePath.MaxLength = 255;
      this.txtLogFilePath.Name = "txtLogFilePath";
      this.txtLogFilePath.Validating += new System.ComponentModel.CancelEventHandler(this.txtLogFilePath_Validating);
      // 
      // lblLoggingOptions
      // 
      resources.ApplyResources(this.lblLoggingOptions, "lblLoggingOptions");
      this.lblLoggingOptions.BackColor = System.Drawing.SystemColors.ActiveCaption;
      this.lblLoggingOptions.Name = "lblLoggingOptions";
      // 
      // spinEditorDebugFlags
      // 
      resources.ApplyResources(this.spinEditorDebugFlags, "spinEditorDebugFlags");
      this.spinEditorDebugFlags.Hexadecimal = true;
      this.spinEditorDebugFlags.Maximum = new decimal(new int[] {
            268435455,
            0,
            0,
            0});
      this.spinEditorDebugFlags.Name = "spinEditorDebugFlags";
      this.spinEditorDebugFlags.TabStop = false;
      this.spinEditorDebugFlags.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorDebugFlags_ValueChanging);
      // 
      // lblLogFlags
      // 
      resources.ApplyResources(this.lblLogFlags, "lblLogFlags");
      this.lblLogFlags.Name = "lblLogFlags";
      // 
      // txtIOAddrFilter
      // 
      resources.ApplyResources(this.txtIOAddrFilter, "txtIOAddrFilter");
      this.txtIOAddrFilter.MaxLength = 1000;
      this.txtIOAddrFilter.Multiline = true;
      this.txtIOAddrFilter.Name = "txtIOAddrFilter";
      this.txtIOAddrFilter.RootElement.StretchVertically = true;
      this.txtIOAddrFilter.Validating += new System.ComponentModel.CancelEventHandler(this.txtIOAddrFilter_Validating);
      // 
      // lblIoOAddrFilter
      // 
      resources.ApplyResources(this.lblIoOAddrFilter, "lblIoOAddrFilter");
      this.lblIoOAddrFilter.Name = "lblIoOAddrFilter";
      // 
      // grpNIODebugOptions
      // 
      this.grpNIODebugOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpNIODebugOptions.Controls.Add(this.chkNIOReadErrors);
      this.grpNIODebugOptions.Controls.Add(this.chkNIOErrors);
      this.grpNIODebugOptions.Controls.Add(this.chkNIOHearbeat);
      this.grpNIODebugOptions.Controls.Add(this.chkNIODisplay);
      this.grpNIODebugOptions.Controls.Add(this.chkNIOParse);
      this.grpNIODebugOptions.Controls.Add(this.chkNIORead);
      this.grpNIODebugOptions.Controls.Add(this.chkNIOSend);
      this.grpNIODebugOptions.Controls.Add(this.chkNIOGeneral);
      resources.ApplyResources(this.grpNIODebugOptions, "grpNIODebugOptions");
      this.grpNIODebugOptions.Name = "grpNIODebugOptions";
      // 
      // chkNIOReadErrors
      // 
      resources.ApplyResources(this.chkNIOReadErrors, "chkNIOReadErrors");
      this.chkNIOReadErrors.Name = "chkNIOReadErrors";
      this.chkNIOReadErrors.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNIOReadErrors_ToggleStateChanged);
      // 
      // chkNIOErrors
      // 
      resources.ApplyResources(this.chkNIOErrors, "chkNIOErrors");
      this.chkNIOErrors.Name = "chkNIOErrors";
      this.chkNIOErrors.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNIOErrors_ToggleStateChanged);
      // 
      // chkNIOHearbeat
      // 
      resources.ApplyResources(this.chkNIOHearbeat, "chkNIOHearbeat");
      this.chkNIOHearbeat.Name = "chkNIOHearbeat";
      this.chkNIOHearbeat.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNIOHearbeat_ToggleStateChanged);
      // 
      // chkNIODisplay
      // 
      resources.ApplyResources(this.chkNIODisplay, "chkNIODisplay");
      this.chkNIODisplay.Name = "chkNIODisplay";
      this.chkNIODisplay.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNIODisplay_ToggleStateChanged);
      // 
      // chkNIOParse
      // 
      resources.ApplyResources(this.chkNIOParse, "chkNIOParse");
      this.chkNIOParse.Name = "chkNIOParse";
      this.chkNIOParse.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNIOParse_ToggleStateChanged);
      // 
      // chkNIORead
      // 
      resources.ApplyResources(this.chkNIORead, "chkNIORead");
      this.chkNIORead.Name = "chkNIORead";
      this.chkNIORead.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNIORead_ToggleStateChanged);
      // 
      // chkNIOSend
      // 
      resources.ApplyResources(this.chkNIOSend, "chkNIOSend");
      this.chkNIOSend.Name = "chkNIOSend";
      this.chkNIOSend.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNIOSend_ToggleStateChanged);
      // 
      // chkNIOGeneral
      // 
      resources.ApplyResources(this.chkNIOGeneral, "chkNIOGeneral");
      this.chkNIOGeneral.Name = "chkNIOGeneral";
      this.chkNIOGeneral.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNIOGeneral_ToggleStateChanged);
      // 
      // grpDrvDebugOptions
      // 
      this.grpDrvDebugOptions.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.grpDrvDebugOptions.Controls.Add(this.chkDrvTiaSymbols);
      this.grpDrvDebugOptions.Controls.Add(this.chkDrvDataBlock);
      this.grpDrvDebugOptions.Controls.Add(this.chkDrvOutput);
      this.grpDrvDebugOptions.Controls.Add(this.chkDrvDevice);
      this.grpDrvDebugOptions.Controls.Add(this.chkDrvChannel);
      this.grpDrvDebugOptions.Controls.Add(this.chkDrvTiaSymbolLoad);
      this.grpDrvDebugOptions.Controls.Add(this.chkDrvS7Alarming);
      this.grpDrvDebugOptions.Controls.Add(this.chkDrvInterfaces);
      resources.ApplyResources(this.grpDrvDebugOptions, "grpDrvDebugOptions");
      this.grpDrvDebugOptions.Name = "grpDrvDebugOptions";
      // 
      // chkDrvTiaSymbols
      // 
      resources.ApplyResources(this.chkDrvTiaSymbols, "chkDrvTiaSymbols");
      this.chkDrvTiaSymbols.Name = "chkDrvTiaSymbols";
      this.chkDrvTiaSymbols.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDrvTiaSymbols_ToggleStateChanged);
      // 
      // chkDrvDataBlock
      // 
      resources.ApplyResources(this.chkDrvDataBlock, "chkDrvDataBlock");
      this.chkDrvDataBlock.Name = "chkDrvDataBlock";
      this.chkDrvDataBlock.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDrvDataBlock_ToggleStateChanged);
      // 
      // chkDrvOutput
      // 
      resources.ApplyResources(this.chkDrvOutput, "chkDrvOutput");
      this.chkDrvOutput.Name = "chkDrvOutput";
      this.chkDrvOutput.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDrvOutput_ToggleStateChanged);
      // 
      // chkDrvDevice
      // 
      resources.ApplyResources(this.chkDrvDevice, "chkDrvDevice");
      this.chkDrvDevice.Name = "chkDrvDevice";
      this.chkDrvDevice.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDrvDevice_ToggleStateChanged);
      // 
      // chkDrvChannel
      // 
      resources.ApplyResources(this.chkDrvChannel, "chkDrvChannel");
      this.chkDrvChannel.Name = "chkDrvChannel";
      this.chkDrvChannel.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDrvChannel_ToggleStateChanged);
      // 
      // chkDrvTiaSymbolLoad
      // 
      resources.ApplyResources(this.chkDrvTiaSymbolLoad, "chkDrvTiaSymbolLoad");
      this.chkDrvTiaSymbolLoad.Name = "chkDrvTiaSymbolLoad";
      this.chkDrvTiaSymbolLoad.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDrvTiaSymbolLoad_ToggleStateChanged);
      // 
      // chkDrvS7Alarming
      // 
      resources.ApplyResources(this.chkDrvS7Alarming, "chkDrvS7Alarming");
      this.chkDrvS7Alarming.Name = "chkDrvS7Alarming";
      this.chkDrvS7Alarming.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDrvS7Alarming_ToggleStateChanged);
      // 
      // chkDrvInterfaces
      // 
      resources.ApplyResources(this.chkDrvInterfaces, "chkDrvInterfaces");
      this.chkDrvInterfaces.Name = "chkDrvInterfaces";
      this.chkDrvInterfaces.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkDrvInterfaces_ToggleStateChanged);
      // 
      // radGroupBox1
      // 
      this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.radGroupBox1.Controls.Add(this.chkOutputDebugView);
      resources.ApplyResources(this.radGroupBox1, "radGroupBox1");
      this.radGroupBox1.Name = "radGroupBox1";
      // 
      // chkOutputDebugView
      // 
      resources.ApplyResources(this.chkOutputDebugView, "chkOutputDebugView");
      this.chkOutputDebugView.Name = "chkOutputDebugView";
      this.chkOutputDebugView.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkNIODebugView_ToggleStateChanged);
      // 
      // CUserControlOptionsSetupLogging
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Name = "CUserControlOptionsSetupLogging";
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
      this.pnlBase.ResumeLayout(false);
      this.pnlBase.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gbColorSample)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListLogFilePeriod)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorLogUserDataLen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogFilePath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogUserDataLen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorLogFileRingBufferSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogFileRingBufferSize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogFilePeriod)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogToFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchLogToFile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLogFilePath)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLoggingOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorDebugFlags)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblLogFlags)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtIOAddrFilter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblIoOAddrFilter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpNIODebugOptions)).EndInit();
      this.grpNIODebugOptions.ResumeLayout(false);
      this.grpNIODebugOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOReadErrors)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOErrors)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOHearbeat)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIODisplay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOParse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIORead)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOSend)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkNIOGeneral)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpDrvDebugOptions)).EndInit();
      this.grpDrvDebugOptions.ResumeLayout(false);
      this.grpDrvDebugOptions.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvTiaSymbols)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvDataBlock)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvOutput)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvDevice)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvChannel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvTiaSymbolLoad)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvS7Alarming)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkDrvInterfaces)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
      this.radGroupBox1.ResumeLayout(false);
      this.radGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkOutputDebugView)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Telerik.WinControls.UI.RadTextBox txtLogFilePath;
    private Telerik.WinControls.UI.RadLabel lblLogFilePath;
    private Telerik.WinControls.UI.RadLabel lblLogToFile;
    private Telerik.WinControls.UI.RadToggleSwitch toggleSwitchLogToFile;
    private Telerik.WinControls.UI.RadLabel lblLogFilePeriod;
    private Telerik.WinControls.UI.RadLabel lblLogFileRingBufferSize;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorLogFileRingBufferSize;
    private Telerik.WinControls.UI.RadLabel lblLogUserDataLen;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorLogUserDataLen;
    private Telerik.WinControls.UI.RadDropDownList dropDownListLogFilePeriod;
    private Telerik.WinControls.UI.RadLabel lblLoggingOptions;
    private System.Windows.Forms.ToolTip toolTip;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorDebugFlags;
    private Telerik.WinControls.UI.RadLabel lblLogFlags;
    private Telerik.WinControls.UI.RadTextBox txtIOAddrFilter;
    private Telerik.WinControls.UI.RadLabel lblIoOAddrFilter;
    private Telerik.WinControls.UI.RadGroupBox grpNIODebugOptions;
    private Telerik.WinControls.UI.RadCheckBox chkNIORead;
    private Telerik.WinControls.UI.RadCheckBox chkNIOSend;
    private Telerik.WinControls.UI.RadCheckBox chkNIOGeneral;
    private Telerik.WinControls.UI.RadCheckBox chkNIODisplay;
    private Telerik.WinControls.UI.RadCheckBox chkNIOParse;
    private Telerik.WinControls.UI.RadGroupBox grpDrvDebugOptions;
    private Telerik.WinControls.UI.RadCheckBox chkDrvOutput;
    private Telerik.WinControls.UI.RadCheckBox chkDrvDevice;
    private Telerik.WinControls.UI.RadCheckBox chkDrvChannel;
    private Telerik.WinControls.UI.RadCheckBox chkDrvTiaSymbolLoad;
    private Telerik.WinControls.UI.RadCheckBox chkDrvS7Alarming;
    private Telerik.WinControls.UI.RadCheckBox chkDrvInterfaces;
    private Telerik.WinControls.UI.RadCheckBox chkNIOErrors;
    private Telerik.WinControls.UI.RadCheckBox chkNIOHearbeat;
    private Telerik.WinControls.UI.RadCheckBox chkDrvDataBlock;
    private Telerik.WinControls.UI.RadCheckBox chkDrvTiaSymbols;
    private Telerik.WinControls.UI.RadCheckBox chkNIOReadErrors;
    private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
    private Telerik.WinControls.UI.RadCheckBox chkOutputDebugView;
  }
}
