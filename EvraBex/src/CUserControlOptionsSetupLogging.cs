/*
 * Logging and debug options page that loads the driver object's logging properties into its
 * controls, then sends each user edit back through `ICSDrv.ValidatePropertyValue`. `Initialize`
 * fills the controls while the shared `inititalization` flag is set, and every handler checks that
 * flag, so values loaded by code are not treated as user edits. On each change a handler compares
 * the new value with the driver object's current one. It either reports a failed validation with
 * `ShowPropertyErrorMessage` or marks the page dirty with `SetDirty`. Debug flags appear twice, as
 * a hexadecimal spin editor and as one check box per bit, and both paths meet in
 * `SetNewDebugFlags`, which keeps the two views in step.
 */
using System.ComponentModel;
using Telerik.WinControls.UI.Data;

namespace EvraBex
{
  using System;
using System.Windows.Forms;
  using BriraVan;
  using Telerik.WinControls.UI;

  /// <summary>
  /// Class   : CUserControlOptionsSetupLogging
  /// </summary>
  public partial class CUserControlOptionsSetupLogging: CUserControlOptionsBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CUserControlOptionsSetupLogging"/> class.
    /// </summary>
    public CUserControlOptionsSetupLogging()
    {
      // Builds the controls only; unlike the other constructor it registers no help and applies no
      // toggle switch localization.
      InitializeComponent();
    }

    /// <summary>
    ///  Initializes a new instance of the <see cref="CUserControlOptionsSetupLogging"/> class.
    /// </summary>
    /// <param name="parentInterface"></param>
    public CUserControlOptionsSetupLogging(IParentInterface parentInterface) : base(parentInterface, false)
    {
      InitializeComponent();

      // Localization and help registration are skipped in the designer, where the help handler and
      // parent interface are not meant to be used.
      if (!DesignMode)
      {
        CGuiUtils.ApplyToggleSwitchLocalization(Controls);

        // The help container is registered under the same topic name that `AddHelpControls` uses
        // below, so the controls are attached to this panel's topic.
        CHelpHandler.AddHelpContainerControl(pnlBase, "Driver_Logging_Debug_Settings");
        {
          // Each editor and its label share one help key, so either one opens the same entry; the
          // two group boxes get their own keys for the flag sections as a whole.
          var helpControlDictionary = new System.Collections.Generic.Dictionary<Control, string>()
                                      {
                                        {toggleSwitchLogToFile, "LOG_TO_FILE"},
                                        {lblLogToFile, "LOG_TO_FILE"},
                                        {dropDownListLogFilePeriod, "NEW_FILE_EVERY"},
                                        {lblLogFilePeriod, "NEW_FILE_EVERY"},
                                        {spinEditorLogFileRingBufferSize, "NUM_FILES_BUFFER"},
                                        {lblLogFileRingBufferSize, "NUM_FILES_BUFFER"},
                                        {spinEditorLogUserDataLen, "NUM_USERDATA_LOG"},
                                        {lblLogUserDataLen, "NUM_USERDATA_LOG"},
                                        {txtLogFilePath, "LOG_FILE_PATH"},
                                        {lblLogFilePath, "LOG_FILE_PATH"},

                                        {spinEditorDebugFlags, "LOG_FLAGS"},
                                        {chkNIOGeneral, "NIO_LOG_GENERAL"},
                                        {chkNIOParse, "NIO_LOG_PARSE_ADR"},
                                        {chkNIORead, "NIO_LOG_READ"},
                                        {chkNIOReadErrors, "NIO_LOG_READ_ERR"},
                                        {chkNIOHearbeat, "NIO_LOG_HEARTBEAT"},
                                        {chkNIODisplay, "NIO_LOG_DISPLAY_ADR"},
                                        {chkNIOSend, "NIO_LOG_WRITE"},
                                        {chkNIOErrors, "NIO_LOG_ERR"},
                                        {chkDrvInterfaces, "BGS_LOG_IFS"},
                                        {chkDrvOutput, "BGS_LOG_OUTPUT_THREAD"},
                                        {chkDrvChannel, "BGS_LOG_CHN"},
                                        {chkDrvDevice, "BGS_LOG_DEV"},
                                        {chkDrvDataBlock, "BGS_LOG_DB"},
                                        {chkDrvTiaSymbolLoad, "BGS_LOG_TIA_SYM_LOAD"},
                                        {chkDrvTiaSymbols, "BGS_LOG_TIA_SYM_PROC"},
                                        {chkDrvS7Alarming, "BGS_LOG_ALARMING"},

                                        {chkOutputDebugView, "OUTPUT_DEBUGVIEW"},
                                        {txtIOAddrFilter, "ADDRESS_FILTER"},
                                        {grpNIODebugOptions, "GRP_NIO_LOG_FLAGS"},
                                        {grpDrvDebugOptions, "GRP_BGS_LOG_FLAGS"},
                                      };
          CHelpHandler.AddHelpControls("Driver_Logging_Debug_Settings", helpControlDictionary);
        }
      }
    }

    /// <summary>
    /// Implements the acual initzialisation.
    /// </summary>
    public override void Initialize(bool areWeRunningElevated)
    {
      // The base initialization runs first, before the flag is raised and any control is filled.
      base.Initialize(areWeRunningElevated);

      // While this flag is true, every change handler and `SetNewDebugFlags` return without
      // validating, so filling the controls below never marks the page dirty.
      inititalization = true;

      // Both refresh calls come before any property is read, so the copies to the controls below
      // depend on them running first.
      parentInterface.ICSDrv.GetOptionValues(string.Empty);

      parentInterface.ICSDrv.GetPropertyValues("Options");

      // now copy all driver values to our user elemenets
      toggleSwitchLogToFile.SetToggleState(parentInterface.ICSDrv.LogToFile == 1);
      txtLogFilePath.Text = parentInterface.ICSDrv.LogFilePath;

      // Items are added in index order: 0 is the hour entry and 1 is the day entry, matching the
      // 0/1 mapping used in `dropDownListLogFilePeriod_SelectedIndexChanging`.
      dropDownListLogFilePeriod.Items.Add(Properties.Strings.LogFileStorePeriodHour);
      dropDownListLogFilePeriod.Items.Add(Properties.Strings.LogFileStorePeriodDay);
      // Only a stored value of 1 selects the day entry; 0 or any other value falls back to index
      // 0, for example a stored 2 shows the hour entry.
      dropDownListLogFilePeriod.SelectedIndex = parentInterface.ICSDrv.LogFilePeriode == 1
                                                  ? 1
                                                  : 0;

      spinEditorLogFileRingBufferSize.Value = parentInterface.ICSDrv.LogFileRingBufferSize;
      spinEditorLogUserDataLen.Value = parentInterface.ICSDrv.LogUserDataLen;

      // Setting the spin editor can raise `spinEditorDebugFlags_ValueChanging`; `SetNewDebugFlags`
      // ignores it because of the flag, but that handler still calls `SetDebugCheckBoxes`.
      spinEditorDebugFlags.Value = parentInterface.ICSDrv.DebugFlags;
      txtIOAddrFilter.Text = parentInterface.ICSDrv.LogIOAddrFilter;

      // The check boxes are set explicitly as well, so they match the driver flags even if no
      // value change was raised above.
      SetDebugCheckBoxes();
      ApplyLabelTheme(new RadLabel[] { lblLoggingOptions });

      // From here on, control changes are treated as user edits.
      inititalization = false;
}

    /// <summary>
    /// Set the correct toggle state of the debug options check boxes.
    /// </summary>
    private void SetDebugCheckBoxes()
    {
      // Each box is checked when its bit is set in the driver's `DebugFlags`; for example, with
      // flags 0x5 and a bit of 0x4 the box is checked, and with a bit of 0x2 it is cleared.
      // Setting `Checked` raises each box's `ToggleStateChanged` handler, which rebuilds the flags
      // from the same value and so finds nothing to change.
      chkNIOGeneral.Checked  =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_NIO_DEBUG_GENERAL)      != 0;
      chkNIOHearbeat.Checked =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_NIO_DEBUG_HEARTBEAT)    != 0;
      chkNIOErrors.Checked   =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_NIO_DEBUG_ERRORS)       != 0;
      chkNIOParse.Checked    =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_NIO_DEBUG_PADDR)        != 0;
      chkNIODisplay.Checked  =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_NIO_DEBUG_DADDR)        != 0;
      // The debug view check box sits in its own group box but reads a bit from the same
      // `DebugFlags` word as the other boxes.
      chkOutputDebugView.Checked  =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_NIO_DEBUG_DEBUG_VIEW)     != 0;
      chkNIORead.Checked     =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_NIO_DEBUG_READ)         != 0;
      chkNIOSend.Checked     =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_NIO_DEBUG_SEND)         != 0;
      chkNIOReadErrors.Checked =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_NIO_DEBUG_READ_ERROR) != 0;

      // The driver bits use the same flags word as the NIO bits above, so one value drives both
      // groups.
      chkDrvInterfaces.Checked=(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_DRV_DEBUG_INTERFACES)  != 0;
      chkDrvOutput.Checked    =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_DRV_DEBUG_OUTPUT_PROCESS) != 0;
      chkDrvChannel.Checked    =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_DRV_DEBUG_CHANNEL)      != 0;
      chkDrvDevice.Checked     =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_DRV_DEBUG_DEVICE)       != 0;
      chkDrvDataBlock.Checked  =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_DRV_DEBUG_DATABLOCK)    != 0;
      chkDrvTiaSymbols.Checked =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_DRV_DEBUG_SYMBOLS)      != 0;
      chkDrvTiaSymbolLoad.Checked =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_DRV_DEBUG_SYMBOL_LOAD) != 0;
      chkDrvS7Alarming.Checked =(parentInterface.ICSDrv.DebugFlags & CICSDrv.CONST_DRV_DEBUG_S7_ALARM)     != 0;
    }

    /// <summary>
    /// Called when toggle value of ToggleSwitchLogToFile switch has changed.
    /// </summary>
    private void toggleSwitchLogToFile_ValueChanged(object sender, EventArgs e)
    {
      // The switch's `Value` is mapped to 1 for on and 0 for off, the same encoding `Initialize`
      // reads with `LogToFile == 1`.
      if (!inititalization)
      {
        short valueToggleSwitchLogToFile = (toggleSwitchLogToFile.Value == true) ? (short)1 : (short)0;

        // Validation only runs on a real change, so toggling back to the stored value does not
        // mark the page dirty.
        if (parentInterface.ICSDrv.LogToFile != valueToggleSwitchLogToFile)
        {
          // On failure the error list is shown and the page is not marked dirty; on success
          // `SetDirty` flags unsaved changes.
          if (parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.LogToFile, valueToggleSwitchLogToFile) == false)
          {
            parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
          }
          else
          {
            SetDirty();
          }
        }
      }
    }

    /// <summary>
    /// If the text of LogFilePath has changed, we validate it here
    /// </summary>
    private void txtLogFilePath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // This runs when focus leaves the text box; `e.Cancel` is never set, so focus moves on even
      // when validation fails and the error is only reported.
      if (!inititalization)
      {
        string txtLogFilePathText = txtLogFilePath.Text;

        if (parentInterface.ICSDrv.LogFilePath != txtLogFilePathText)
        {
          if (parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.LogFilePath, txtLogFilePathText) == false)
          {
            parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
          }
          else
          {
            SetDirty();
          }
        }
      }
    }

    /// <summary>
    /// Called when value of DropDownListLogFilePeriod has changing.
    /// </summary>
    private void dropDownListLogFilePeriod_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
    {
      if (!inititalization)
      {
        // The new index comes from `e.Position` because this runs before the selection changes;
        // position 1 maps to 1 and every other position, including -1, maps to 0.
        short dropDownListLogFilePeriodValue = (e.Position == 1) ? (short)1 : (short)0;

        if (parentInterface.ICSDrv.LogFilePeriode != dropDownListLogFilePeriodValue)
        {
          if (parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.LogFilePeriode, dropDownListLogFilePeriodValue) == false)
          {
            parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
          }
          else
          {
            SetDirty();
          }
        }
      }
    }

    /// <summary>
    /// Called when value of SpinEditorLogFileRingBufferSize has changing.
    /// </summary>
    private void spinEditorLogFileRingBufferSize_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      if (!inititalization)
      {
        // `Convert.ToInt16` throws `OverflowException` for values outside -32768..32767, so the
        // editor's maximum must stay within that range.
        short spinEditorLogFileRingBufferSizeValue = Convert.ToInt16(e.NewValue);

        if (parentInterface.ICSDrv.LogFileRingBufferSize != spinEditorLogFileRingBufferSizeValue)
        {
          if (parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.LogFileRingBufferSize, spinEditorLogFileRingBufferSizeValue) == false)
          {
            parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
          }
          else
          {
            SetDirty();
          }
        }
      }
    }

    /// <summary>
    /// Called when value of SpinEditorLogUserDataLen has changing.
    /// </summary>
    private void spinEditorLogUserDataLen_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      if (!inititalization)
      {
        // The designer caps this editor at 1024, so the value always fits in a `short`.
        short spinEditorLogUserDataLenValue = Convert.ToInt16(e.NewValue);

        if (parentInterface.ICSDrv.LogUserDataLen != spinEditorLogUserDataLenValue)
        {
          if (parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.LogUserDataLen, spinEditorLogUserDataLenValue) == false)
          {
            parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
          }
          else
          {
            SetDirty();
          }
        }
      }
    }

    /// <summary>
    /// Called when value of DebugFlags has changing.
    /// </summary>
    private void spinEditorDebugFlags_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      // This handler has no flag check of its own; `SetNewDebugFlags` applies it, while
      // `SetDebugCheckBoxes` below runs even during initialization. The editor's maximum of
      // 268435455 (0x0FFFFFFF) keeps the value within `uint`.
      var debugFlags = Convert.ToUInt32(e.NewValue);
      SetNewDebugFlags(debugFlags);
      // The boxes are refreshed from the driver's current flags after the update, so they follow
      // an accepted value. If validation failed, they keep showing the flags that are still
      // stored.
      SetDebugCheckBoxes();
    }

    /// <summary>
    /// If the text of IOAddrFilter has changed, we validate it here.
    /// </summary>
    private void txtIOAddrFilter_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // As with the log file path, this runs on leaving the multiline box, and a failed check is
      // only reported; it does not cancel the focus change.
      if (!inititalization)
      {
        string txtIOAddrFilterText = txtIOAddrFilter.Text;

        if (parentInterface.ICSDrv.LogIOAddrFilter != txtIOAddrFilterText)
        {
          if (parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.LogIOAddrFilter, txtIOAddrFilterText) == false)
          {
            parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
          }
          else
          {
            SetDirty();
          }
        }
      }
    }

    private void panelBase_SizeChanged(object sender, EventArgs e)
    {
      // Keeps the section header label as wide as the panel whenever the panel is resized.
      lblLoggingOptions.Width = pnlBase.Width;
    }

    private void chkNIOGeneral_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      // Each check box handler starts from the driver's current flags and changes only its own
      // bit. Checking sets it with OR; unchecking clears it with AND NOT, so with flags 0x5 and a
      // bit of 0x4 unchecking gives 0x1, while all other bits are kept.
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkNIOGeneral.Checked ? flag |=  CICSDrv.CONST_NIO_DEBUG_GENERAL
                                   : flag &= ~CICSDrv.CONST_NIO_DEBUG_GENERAL;
      // The handler does not check the initialization flag itself; `SetNewDebugFlags` does, so
      // calls raised by `SetDebugCheckBoxes` during loading are ignored.
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkNIOHearbeat_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkNIOHearbeat.Checked ? flag |= CICSDrv.CONST_NIO_DEBUG_HEARTBEAT
                                    : flag &= ~CICSDrv.CONST_NIO_DEBUG_HEARTBEAT;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkNIOErrors_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkNIOErrors.Checked ? flag |=  CICSDrv.CONST_NIO_DEBUG_ERRORS
                                  : flag &= ~CICSDrv.CONST_NIO_DEBUG_ERRORS;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkNIOParse_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkNIOParse.Checked ? flag |=  CICSDrv.CONST_NIO_DEBUG_PADDR
                                 : flag &= ~CICSDrv.CONST_NIO_DEBUG_PADDR;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkNIODisplay_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkNIODisplay.Checked ? flag |=  CICSDrv.CONST_NIO_DEBUG_DADDR
                                  : flag &= ~CICSDrv.CONST_NIO_DEBUG_DADDR;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkNIODebugView_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      // Same bit pattern as the other boxes, wired to `chkOutputDebugView` in the designer despite
      // the NIO name of the handler.
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkOutputDebugView.Checked  ? flag |=  CICSDrv.CONST_NIO_DEBUG_DEBUG_VIEW
                                  : flag &= ~CICSDrv.CONST_NIO_DEBUG_DEBUG_VIEW;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkNIORead_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkNIORead.Checked ? flag |=  CICSDrv.CONST_NIO_DEBUG_READ
                                : flag &= ~CICSDrv.CONST_NIO_DEBUG_READ;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkNIOSend_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkNIOSend.Checked ? flag |=  CICSDrv.CONST_NIO_DEBUG_SEND
                                : flag &= ~CICSDrv.CONST_NIO_DEBUG_SEND;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkNIOReadErrors_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkNIOReadErrors.Checked ? flag |=  CICSDrv.CONST_NIO_DEBUG_READ_ERROR
                                      : flag &= ~CICSDrv.CONST_NIO_DEBUG_READ_ERROR;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    /// <summary>
    /// The driver group handlers follow the same read, set or clear, and validate pattern as the
    /// NIO handlers above.
    /// </summary>
    private void chkDrvInterfaces_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkDrvInterfaces.Checked ? flag |=  CICSDrv.CONST_DRV_DEBUG_INTERFACES
                                      : flag &= ~CICSDrv.CONST_DRV_DEBUG_INTERFACES;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkDrvOutput_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkDrvOutput.Checked ? flag |=  CICSDrv.CONST_DRV_DEBUG_OUTPUT_PROCESS
                                  : flag &= ~CICSDrv.CONST_DRV_DEBUG_OUTPUT_PROCESS;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkDrvChannel_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkDrvChannel.Checked ? flag |=  CICSDrv.CONST_DRV_DEBUG_CHANNEL
                                 : flag &= ~CICSDrv.CONST_DRV_DEBUG_CHANNEL;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkDrvDevice_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkDrvDevice.Checked ? flag |=  CICSDrv.CONST_DRV_DEBUG_DEVICE
                                  : flag &= ~CICSDrv.CONST_DRV_DEBUG_DEVICE;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkDrvDataBlock_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkDrvDataBlock.Checked ? flag |= CICSDrv.CONST_DRV_DEBUG_DATABLOCK
                                     : flag &= ~CICSDrv.CONST_DRV_DEBUG_DATABLOCK;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkDrvTiaSymbolLoad_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkDrvTiaSymbolLoad.Checked ? flag |=  CICSDrv.CONST_DRV_DEBUG_SYMBOL_LOAD
                                         : flag &= ~CICSDrv.CONST_DRV_DEBUG_SYMBOL_LOAD;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkDrvTiaSymbols_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkDrvTiaSymbols.Checked ? flag |=  CICSDrv.CONST_DRV_DEBUG_SYMBOLS
                                      : flag &= ~CICSDrv.CONST_DRV_DEBUG_SYMBOLS;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    private void chkDrvS7Alarming_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
      var flag = parentInterface.ICSDrv.DebugFlags;
      flag = chkDrvS7Alarming.Checked ? flag |=  CICSDrv.CONST_DRV_DEBUG_S7_ALARM
                                      : flag &= ~CICSDrv.CONST_DRV_DEBUG_S7_ALARM;
      SetNewDebugFlags(Convert.ToUInt32(flag));
    }

    /// <summary>
    /// Central path for both the spin editor and the check boxes: it does nothing while
    /// initializing or when the value equals the stored flags, and otherwise validates the new
    /// word.
    /// </summary>
    private void SetNewDebugFlags(uint newDebugFlagValue)
    {
      if (!inititalization)
      {
        if (parentInterface.ICSDrv.DebugFlags != newDebugFlagValue)
        {
          // On failure the error list is shown and neither the spin editor nor the dirty state is
          // changed.
          if (parentInterface.ICSDrv.ValidatePropertyValue(true, () => parentInterface.ICSDrv.DebugFlags, newDebugFlagValue) == false)
          {
            parentInterface.ShowPropertyErrorMessage(parentInterface.ICSDrv.PropertiesWithErrors);
          }
          else
          {
            // The flag is raised around the spin editor update so that any `ValueChanging` or
            // `ToggleStateChanged` events raised by it skip validation instead of re-entering this
            // method.
            inititalization = true;
            // The editor is loaded from `DebugFlags` read back after validation, so it shows what
            // the driver object now holds rather than the requested value.
            spinEditorDebugFlags.Value = parentInterface.ICSDrv.DebugFlags;
            SetDirty();
            // Lowering the flag again returns later control changes to normal user edit handling.
            inititalization = false;
          }
        }
      }
    }
  }
}
