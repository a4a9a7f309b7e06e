/*
 * Checks edits to symbol rows in a grid against a driver symbol, and polls live values for the
 * rows on screen. Each Validate method sets the proposed value on a clone of the row entry and
 * binds a fresh CS7ASymbol to the entry's Handle. It then calls ValidatePropertyValue with assign
 * false. On success it calls UpdateSymbolEntryFromDrvSymbol on the entry; on failure it logs, sets
 * a tooltip or builds an error string from the driver's message. CreateNewSymbolAtBackground gives
 * an entry its Handle, and while Handle is 0 the address and device checks accept any value
 * without asking the driver.
 */
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using ICSErrorLogger;

namespace Userinterface
  {
  public partial class CUserControlDrvSymbols : UserControl
    {
    /// <summary>
    /// Adds the symbol to the driver object with the given backward and forward links and, if the
    /// driver accepts it, stores the returned handle on the entry. Returns true only when the add
    /// succeeds and all four default checks below pass; IsValid is set false on every path.
    /// </summary>
    private bool CreateNewSymbolAtBackground(CSymbolGridItemPhys symbolEntry, string symbolName, uint linkBackward, uint linkForward)
    {
    bool result = false;
    // Receives the handle from AddSymbol by ref; it stays 0 if the add fails.
    uint handleTmp = 0;
    if (driverOrChannelOrDevice.AddSymbol(symbolName, linkBackward, linkForward, ref handleTmp))
      {
      CS7ASymbol symbol;

      symbolEntry.HasS7ADrvCounterpart = true;
      symbolEntry.Handle = handleTmp;
      // Clears any earlier error tooltip once the driver holds a counterpart for this entry.
      symbolEntry.TooltipText = string.Empty;
      symbolEntry.IsValid = false;
      result = false;
      symbol = new CS7ASymbol();
      // The entry stores the handle as uint while CS7ASymbol takes an int, so the cast binds this
      // wrapper to the new driver symbol.
      symbol.Handle = (int)symbolEntry.Handle;
      // The four checks are nested, so the first one the driver rejects stops the rest and leaves
      // result false. They test physical addressing, scalar value type, memory area MA_M and byte
      // data type, each with assign false.
      if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.AddressType, EAddressType.physical))
        {
        if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.ValueType, EValueType.scalar))
          {
          if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.MemArea, CS7ADataBlockPhys.EMemArea_t.MA_M))
            {
            if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.DataType, CS7ADrv.EDataTypeNum_t.DATA_TYPE_BYTE_NUM))
              {
              result = true;
              }
            }
          }
        }
      }
    else
      {
      // Error
      if (driverOrChannelOrDevice.Last_COM_HResult == OPAIFResult.OPC_E_ALREADYEXISTS)
        {
        // The last COM result separates a duplicate name from any other failure; both branches log
        // an error and show the same text as the row tooltip.
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, Properties.Strings.SymbolEditorSymbolAlreadyDefined);

        symbolEntry.TooltipText = Properties.Strings.SymbolEditorSymbolAlreadyDefined;
        }
      else
        {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, Properties.Strings.SymbolEditorValidationFailed);
        
        symbolEntry.TooltipText = Properties.Strings.SymbolEditorValidationFailed;
        }
      // Both error branches end with IsValid false and result false.
      symbolEntry.IsValid = false;
      result = false;
      }
    return result;
    }

    // -----------------------------------------------------------------------------------------

    bool ValidateSymbolName(CSymbolGridItemPhys symbolEntry, string symbolName)
      {
      // Starts true, so an empty name, or a lookup that returns false, passes without asking the
      // driver.
      bool result = true;
      uint chkSymbolHandle = 0;

      if (string.IsNullOrEmpty(symbolName) == false)
        {
        if (driverOrChannelOrDevice.GetSymbolHandleByName(symbolName, ref chkSymbolHandle))
          { 
          // A found handle of 0, or the entry's own handle, means the name is free or already
          // belongs to this row. For example, entry Handle 7 with lookup result 9 means another
          // symbol holds the name, and the result is false.
          if ((chkSymbolHandle == 0) || (chkSymbolHandle == symbolEntry.Handle))
            { // OK
            CS7ASymbol symbol = new CS7ASymbol();
            symbol.Handle = (int)symbolEntry.Handle;
            // Only a name that passes the ownership test is checked by the driver for this symbol.
            if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.Name, symbolName))
              { // OK
              }
            else
              { 
              result = false;
              }
            }
          else
            {
            result = false;
            }            
          }
        }
      return result;
      }

    /// <summary>
    /// Returns true without checking when the entry has no driver handle yet or no symbol name.
    /// Otherwise the driver judges the address text, and a rejection is logged and shown in the
    /// tooltip.
    /// </summary>
    private bool ValidatePhysAddress(CSymbolGridItemPhys symbolEntry, string address)
      {
      bool result = false;
      if (symbolEntry.Handle != 0)
        {
        if (string.IsNullOrEmpty(symbolEntry.SymbolName) == false)
          {
          CS7ASymbol symbol = new CS7ASymbol();
          symbol.Handle = (int)symbolEntry.Handle;
          if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.Address, address))
            { // OK, assign
            // On success the row entry is updated through UpdateSymbolEntryFromDrvSymbol before
            // true is returned.
            UpdateSymbolEntryFromDrvSymbol(symbolEntry, /*assignSymbol:*/ false);
            result = true;
            }
          else
            { // Error
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, Properties.Strings.SymbolEditorValidationFailed);
            symbolEntry.TooltipText = Properties.Strings.SymbolEditorValidationFailed;
              result = false;
            }
          }
        else
          {
          // No Error
          result = true;
          }
        }
      else
        {
        // No Error
        result = true;
        }
      return result;
      }

    /// <summary>
    /// Same gating as ValidatePhysAddress with one more level: handle, symbol name and device name
    /// must all be set before the driver is asked. A missing one returns true.
    /// </summary>
    bool ValidateDeviceHandle(CSymbolGridItemPhys symbolEntry, uint deviceHandle)
      {
      bool result = false;
      if (symbolEntry.Handle != 0)
        {
        if (string.IsNullOrEmpty(symbolEntry.SymbolName) == false)
          {
          if (string.IsNullOrEmpty(symbolEntry.DeviceName) == false)
            {
            // The proposed handle is put on a clone and read back from there for the check;
            // symbolEntry.DeviceHandle is not set in this method.
            CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();
            newEntry.DeviceHandle = deviceHandle;

            CS7ASymbol symbol = new CS7ASymbol();
            symbol.Handle = (int)symbolEntry.Handle;
            if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.DeviceHandle, newEntry.DeviceHandle))
              { // OK, assign
                  UpdateSymbolEntryFromDrvSymbol(symbolEntry, /*assignSymbol:*/ false);
                  result = true;
              }
            else
              { 
              // Error
              CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, Properties.Strings.SymbolEditorValidationFailed);
              symbolEntry.TooltipText = Properties.Strings.SymbolEditorValidationFailed;
              result = false;        
              }
            }
          else
            {
            // No Error
            result = true;
            }
          }        
        else
          {
          // No Error
          result = true;
          }
        }
      else
        {
        // No Error
        result = true;
        }
      return result;
      }

    /// <summary>
    /// Unlike the address and device checks, this one does not test Handle first, so an entry with
    /// Handle 0 is sent to the driver as handle 0. A rejection returns false without a log entry or
    /// tooltip.
    /// </summary>
    bool ValidateValueType(CSymbolGridItemPhys symbolEntry, EValueType newValueType, ref string ioAddressString)
      {
      bool result = true;
      CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();
      newEntry.ValueType = newValueType;
      CS7ASymbol symbol = new CS7ASymbol();
      symbol.Handle = (int)symbolEntry.Handle;
      if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.ValueType, newEntry.ValueType))
        { // OK, assign
        UpdateSymbolEntryFromDrvSymbol(symbolEntry, false);
        result = true;
        }
      else
        { 
        // Error
        result = false;        
        }
      return result;
      }

    bool ValidateDataType(CSymbolGridItemPhys symbolEntry, CS7ADrv.EDataTypeNum_t newDataType, string newDataTypeName, ref string ioAddressString)
      {
      bool result = true;
      CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();

      // When the data type is unchanged, the driver is not asked and the method returns true; for
      // example BYTE to BYTE returns at once.
      if (symbolEntry.DataTypeNum != newDataType)
        {        
        newEntry.DataTypeNum = newDataType;
        CS7ASymbol symbol = new CS7ASymbol();
        symbol.Handle = (int)symbolEntry.Handle;
        // Both branches return directly, so the final return of result is reached only in the
        // unchanged case.
        if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.DataType, newEntry.DataTypeNum))
          { // OK, assign
          UpdateSymbolEntryFromDrvSymbol(symbolEntry, false);
          return true;
          }
        else
          { 
          // Error
          return false;
          }
        }        
      return result;
      }

    /// <summary>
    /// Checks a new array size. On rejection, if the driver lists properties with errors, the
    /// message for the first one becomes errorString; otherwise errorString stays empty. The DB
    /// number, hardware option, index, bit number, signal condition and string length checks below
    /// follow the same pattern for their own property.
    /// </summary>
    bool ValidateArraySize(CSymbolGridItemPhys symbolEntry, uint newArraySize, out string errorString)
      {      
      bool result = true;
      string s;
      errorString = string.Empty;
      CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();
      newEntry.ArraySize = newArraySize;
      CS7ASymbol symbol = new CS7ASymbol();
      symbol.Handle = (int)symbolEntry.Handle;
      if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.ArraySize, newEntry.ArraySize))
        { // OK, assign
        UpdateSymbolEntryFromDrvSymbol(symbolEntry, false);
        result = true;
        }
      else
        { 
        // Error
        if (symbol.PropertiesWithErrors != null)
          {
          if (symbol.PropertiesWithErrors.Count > 0)
            {
            // Only the first entry of PropertiesWithErrors is turned into text, even when several
            // are listed.
            s = parent.GetS7ADrvErrorMessage(symbol.PropertiesWithErrors[0]);
            // The driver message uses %1 and %2 placeholders, which are rewritten to .NET indexes
            // so string.Format can fill in the symbol name and full address. For example "Symbol
            // %1 at %2" becomes "Symbol {0} at {1}", then "Symbol Pump at " followed by the
            // entry's FullAddress. Any other brace in the message makes string.Format throw.
            s = s.Replace("%1", "{0}");
            s = s.Replace("%2", "{1}");
            s = string.Format(s, symbolEntry.SymbolName, symbolEntry.FullAddress);
            errorString = s;
            }
          }
        result = false;                    
        }            
      return result;
      }

    /// <summary>
    /// Checks a new DB number in the same way as ValidateArraySize.
    /// </summary>
    bool ValidateDBNo(CSymbolGridItemPhys symbolEntry, uint newDBNo, out string errorString)
      {
      bool result = true;
      string s;
      errorString = string.Empty;
      CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();
      newEntry.DbNo = newDBNo;
      CS7ASymbol symbol = new CS7ASymbol();
      symbol.Handle = (int)symbolEntry.Handle;
      if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.DBNo, newEntry.DbNo))
        { // OK, assign

        UpdateSymbolEntryFromDrvSymbol(symbolEntry, false);
        result = true;
        }
      else
        {
        // Error
        if (symbol.PropertiesWithErrors != null)
          {
          if (symbol.PropertiesWithErrors.Count > 0)
            {
            s = parent.GetS7ADrvErrorMessage(symbol.PropertiesWithErrors[0]);
            s = s.Replace("%1", "{0}");
            s = s.Replace("%2", "{1}");
            s = string.Format(s, symbolEntry.SymbolName, symbolEntry.FullAddress);
            errorString = s;
            }
          }
        result = false;          
        }      
      return result;
      }

    bool ValidateHardwareOption(CSymbolGridItemPhys symbolEntry, CHwoEntry newHWO, out string errorString)
      {
      bool result = true;
      string s;
      errorString = string.Empty;
      CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();
      newEntry.HardwareOption = newHWO;
      CS7ASymbol symbol = new CS7ASymbol();
      symbol.Handle = (int)symbolEntry.Handle;
      // Only the HwoId of the new hardware option entry goes to the driver; newHWO must not be
      // null, or reading HwoId throws.
      if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.HardwareOption, newEntry.HardwareOption.HwoId))
        { // OK, assign
        UpdateSymbolEntryFromDrvSymbol(symbolEntry, false);
        result = true;
        }
      else
        { 
        // Error
        if (symbol.PropertiesWithErrors != null)
          {
          if (symbol.PropertiesWithErrors.Count > 0)
            {
            s = parent.GetS7ADrvErrorMessage(symbol.PropertiesWithErrors[0]);
            s = s.Replace("%1", "{0}");
            s = s.Replace("%2", "{1}");
            s = string.Format(s, symbolEntry.SymbolName, symbolEntry.FullAddress);
            errorString = s;
            }
          }
        result = false;
        }          
      return result;
      }

    bool ValidateIndex(CSymbolGridItemPhys symbolEntry, uint newIndex, out string errorString)
      {
      bool result = true;
      string s;
      errorString = string.Empty;
      CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();
      // The entry keeps this value as ByteIndex, while the driver checks it as the symbol's Index
      // property.
      newEntry.ByteIndex = newIndex;
      CS7ASymbol symbol = new CS7ASymbol();
      symbol.Handle = (int)symbolEntry.Handle;
      if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.Index, newEntry.ByteIndex))
        { // OK, assign
          UpdateSymbolEntryFromDrvSymbol(symbolEntry, false);
        result = true;
        }
      else
        { 
        // Error
        if (symbol.PropertiesWithErrors != null)
          {
          if (symbol.PropertiesWithErrors.Count > 0)
            {
            s = parent.GetS7ADrvErrorMessage(symbol.PropertiesWithErrors[0]);
            s = s.Replace("%1", "{0}");
            s = s.Replace("%2", "{1}");
            s = string.Format(s, symbolEntry.SymbolName, symbolEntry.FullAddress);
            errorString = s;
            }
          }
        result = false;
        }      
      return result;
      }

    bool ValidateBitNo(CSymbolGridItemPhys symbolEntry, uint newBitNo, out string errorString)
      {
      bool result = true;
      string s;
      errorString = string.Empty;
      CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();
      newEntry.BitNo = newBitNo;
      CS7ASymbol symbol = new CS7ASymbol();
      symbol.Handle = (int)symbolEntry.Handle;
      // Checks a new bit number; the error text is built in the same way as the other checks.
      if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.BitNo, newEntry.BitNo))
        { // OK, assign

        UpdateSymbolEntryFromDrvSymbol(symbolEntry, false);
        result = true;
        }
      else
        {
        // Error
        if (symbol.PropertiesWithErrors != null)
          {
          if (symbol.PropertiesWithErrors.Count > 0)
            {
            s = parent.GetS7ADrvErrorMessage(symbol.PropertiesWithErrors[0]);
            s = s.Replace("%1", "{0}");
            s = s.Replace("%2", "{1}");
            s = string.Format(s, symbolEntry.SymbolName, symbolEntry.FullAddress);
            errorString = s;
            }
          }
        result = false;
        }          
      return result;
      }

    bool ValidateSignalCond(CSymbolGridItemPhys symbolEntry, CSigCondEntry newSigCond, out string errorString)
      {
      bool result = true;
      string s;
      errorString = string.Empty;
      CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();
      newEntry.SignalCond = newSigCond;
      CS7ASymbol symbol = new CS7ASymbol();
      symbol.Handle = (int)symbolEntry.Handle;
      // As with the hardware option, only the SigCondId of the new signal condition entry goes to
      // the driver.
      if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.SigCond, newEntry.SignalCond.SigCondId))
        { // OK, assign

        UpdateSymbolEntryFromDrvSymbol(symbolEntry, false);
        result = true;
        }
      else
        { 
        // Error
        if (symbol.PropertiesWithErrors != null)
          {
          if (symbol.PropertiesWithErrors.Count > 0)
            {
            s = parent.GetS7ADrvErrorMessage(symbol.PropertiesWithErrors[0]);
            s = s.Replace("%1", "{0}");
            s = s.Replace("%2", "{1}");
            s = string.Format(s, symbolEntry.SymbolName, symbolEntry.FullAddress);
            errorString = s;
            }
          }
        result = false;
        }          
      return result;
      }

    bool ValidateStringLen(CSymbolGridItemPhys symbolEntry, uint newStringLen, out string errorString)
      {
      bool result = true;
      string s;
      errorString = string.Empty;
      CSymbolGridItemPhys newEntry = (CSymbolGridItemPhys)symbolEntry.Clone();
      newEntry.StringLen = newStringLen;
      CS7ASymbol symbol = new CS7ASymbol();
      symbol.Handle = (int)symbolEntry.Handle;
      // Checks a new string length; on rejection errorString gets the same %1/%2 conversion as the
      // other checks.
      if (symbol.ValidatePropertyValue(/*assign:*/ false, () => symbol.StringLen, newEntry.StringLen))
        { // OK, assign

        UpdateSymbolEntryFromDrvSymbol(symbolEntry, false);
        result = true;
        }
      else
        {
        // Error
        if (symbol.PropertiesWithErrors != null)
          {
          if (symbol.PropertiesWithErrors.Count > 0)
            {
            s = parent.GetS7ADrvErrorMessage(symbol.PropertiesWithErrors[0]);
            s = s.Replace("%1", "{0}");
            s = s.Replace("%2", "{1}");
            s = string.Format(s, symbolEntry.SymbolName, symbolEntry.FullAddress);
            errorString = s;
            }
          }
        result = false;
        }          
      return result;
      }

    /// <summary>
    /// Runs on each timer tick to show current values for the rows the grid is drawing; rows
    /// scrolled out of view are not read.
    /// </summary>
    private void timerWatch_Tick(object sender, EventArgs e)
    {
      // Any exception ends the tick without a message. Rows already handled keep their new values,
      // and the rest keep their old ones until the next tick.
      try
      {
        // Sized to the count of visual rows, which can include rows with no bound item; those are
        // skipped below.
        List<CSymbolGridItemPhys> entries = new List<CSymbolGridItemPhys>(gridViewSymbols.TableElement.VisualRows.Count);
        CS7ASymbol symbol;

        foreach (GridRowElement X in gridViewSymbols.TableElement.VisualRows)
        {
          if (X.RowInfo.DataBoundItem != null)
          {
            entries.Add((CSymbolGridItemPhys)X.RowInfo.DataBoundItem);
          }
        }      
        // One wrapper serves every row: its Handle is reassigned before each read.
        symbol = new CS7ASymbol();
        foreach (CSymbolGridItemPhys symbolEntry in entries)
        {
          symbol.Handle = (int)symbolEntry.Handle;
          // Three failures show the bad-quality text instead of a value: GetPropertyValues
          // returning false, a COM result other than success, or a quality other than GOOD.
          if (symbol.GetPropertyValues("Runtime"))
          {
            if (symbol.Last_COM_HResult == OPAIFResult.OPC_SUCCESS)
            {
              if (symbol.DataQuality == OPAIFQuality.GOOD)
              {
                symbolEntry.CurrentValue = symbol.CurrentValue;
              }
              else
              {
                symbolEntry.CurrentValue = Userinterface.Properties.Strings.QualBad;
              }
            }
            else
            {
              symbolEntry.CurrentValue = Userinterface.Properties.Strings.QualBad;
            }
          }
          else
          {
            symbolEntry.CurrentValue = Userinterface.Properties.Strings.QualBad;
          }
        }        
      }
      catch (Exception)
      {
      }
     }

    private void gridViewSymbols_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
    {
      // Only writes a trace line; the deletion is not cancelled here.
      Trace.WriteLine("gridViewSymbols_UserDeletingRow");
    }

    /// <summary>
    /// Disposes the designer component container, which owns timerWatch, before the base control is
    /// disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
      {
      if (disposing && (components != null))
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    /// <summary>
    /// Creates the grid, drop-down list and panel, and wires the grid's editing, validation,
    /// formatting, context menu and clipboard events to this class's handlers. BeginInit/EndInit
    /// and Suspend/ResumeLayout bracket the setup so the settings are applied together. The grid
    /// allows reordering and filtering but not adding rows through its add-row. timerWatch gets a
    /// 1000 ms interval but is not enabled here, so its ticks start only once it is.
    /// </summary>
    private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CUserControlDrvSymbols));
      Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
      this.gridViewSymbols = new Telerik.WinControls.UI.RadGridView();
      this.dropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
      this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
      this.timerWatch = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.gridViewSymbols)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewSymbols.MasterTemplate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownList1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
      this.radPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // gridViewSymbols
      // 
      resources.ApplyResources(this.gridViewSymbols, "gridViewSymbols");
      // 
      // 
      // 
      this.gridViewSymbols.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
      this.gridViewSymbols.MasterTemplate.AllowAddNewRow = false;
      this.gridViewSymbols.MasterTemplate.AllowRowReorder = true;
      this.gridViewSymbols.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
      this.gridViewSymbols.MasterTemplate.EnableFiltering = true;
      this.gridViewSymbols.MasterTemplate.ViewDefinition = tableViewDefinition1;
      this.gridViewSymbols.Name = "gridViewSymbols";
      this.gridViewSymbols.ShowGroupPanel = false;
      this.gridViewSymbols.CreateCell += new Telerik.WinControls.UI.GridViewCreateCellEventHandler(this.gridViewSymbols_CreateCell);
      this.gridViewSymbols.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewSymbols_ViewCellFormatting);
      this.gridViewSymbols.EditorRequired += new Telerik.WinControls.UI.EditorRequiredEventHandler(this.gridViewSymbols_EditorRequired);
      this.gridViewSymbols.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.gridViewSymbols_CellBeginEdit);
      this.gridViewSymbols.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewSymbols_CellEditorInitialized);
      this.gridViewSymbols.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewSymbols_CellEndEdit);
      this.gridViewSymbols.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.gridViewSymbols_ValueChanging);
      this.gridViewSymbols.CellValidating += new Telerik.WinControls.UI.CellValidatingEventHandler(this.gridViewSymbols_CellValidating);
      this.gridViewSymbols.CellValidated += new Telerik.WinControls.UI.CellValidatedEventHandler(this.gridViewSymbols_CellValidated);
      this.gridViewSymbols.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.gridViewSymbols_UserDeletingRow);
      this.gridViewSymbols.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.gridViewSymbols_ContextMenuOpening);
      this.gridViewSymbols.DataBindingComplete += new Telerik.WinControls.UI.GridViewBindingCompleteEventHandler(this.gridViewSymbols_DataBindingComplete);
      this.gridViewSymbols.Copying += new Telerik.WinControls.UI.GridViewClipboardEventHandler(this.gridViewSymbols_Copying);
      this.gridViewSymbols.VisibleChanged += new System.EventHandler(this.gridViewSymbols_VisibleChanged);
      this.gridViewSymbols.Enter += new System.EventHandler(this.gridViewSymbols_Enter);
      // 
      // dropDownList1
      // 
      resources.ApplyResources(this.dropDownList1, "dropDownList1");
      this.dropDownList1.Name = "dropDownList1";
      // 
      // radPanel1
      // 
      this.radPanel1.BackColor = System.Drawing.SystemColors.Control;
      this.radPanel1.Controls.Add(this.gridViewSymbols);
      resources.ApplyResources(this.radPanel1, "radPanel1");
      this.radPanel1.Name = "radPanel1";
      // 
      // timerWatch
      // 
      this.timerWatch.Interval = 1000;
      // 
      // CUserControlDrvSymbols
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.radPanel1);
      this.Name = "CUserControlDrvSymbols";
      this.Leave += new System.EventHandler(this.UserControlDrvSymbols_Leave);
      ((System.ComponentModel.ISupportInitialize)(this.gridViewSymbols.MasterTemplate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewSymbols)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownList1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
      this.radPanel1.ResumeLayout(false);
      this.ResumeLayout(false);
      }
  }
  }
