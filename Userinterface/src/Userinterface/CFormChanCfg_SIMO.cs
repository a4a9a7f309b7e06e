using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Userinterface.Properties;

namespace Userinterface
{
  /// <summary>
  /// Form for the specific properties of SIMOTION channels.
  /// </summary>
  public class CFormChanCfg_SIMO : CFormChanCfg_Common
  {
    #region Member

    private const string _CAPTION_S7ADRV_REPORTS_FOLLOWING_ERROR = "S7ADRV reports the following error:";

    // **********************************
    // local definations for device grid
    // 
    #region Device Grid 

    GridViewMaskBoxColumn gridViewMaskBoxColumnDev_SIMOTION_IPAddr;
    GridViewMaskBoxColumn gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr;
    GridViewDecimalColumn gridViewDecimalColumnDev_SIMOTION_Port;

    const string CN_DEV_PRIM_IP_ADDR = "Prim_IP_Addr";
    const string HT_DEV_PRIM_IP_ADDR = "Dest. IP-Addr.";

    const string CN_DEV_PRIM_SRC_IP_ADDR = "Prim_Src_IP_Addr";
    const string HT_DEV_PRIM_SRC_IP_ADDR = "Src. IP-Addr.";

    const string CN_DEV_PRIM_PORT = "Prim_Port";
    const string HT_DEV_PRIM_PORT = "TCP Port";


    #endregion

    #endregion

    #region CFormChanCfgCOM Construction Destruction

    /// <summary>
    /// Constuctor
    /// </summary>
    public CFormChanCfg_SIMO()
    {
      // This overload does not attach the help handlers. Only the constructor taking a parent
      // calls SetShowHelpRecursive.
      InitializeComponent();
    }

    /// <summary>
    /// Constuctor with parent parameter.
    /// </summary>
    public CFormChanCfg_SIMO(CFormMain parent)
      : base(parent)
    {
      InitializeComponent();
      // attach to HelpRequested event of controls
      CHelpHandler.SetShowHelpRecursive(this.helpProvider, Controls);
    }

    #endregion

    #region CChannelReferent

    /// <summary>
    /// Initialize the control with the channel classs.
    /// </summary>
    public override void Initialize(uint channelID, RadTreeNode objectTreeViewNode)
    {
      try
      {
        base.Initialize(channelID, objectTreeViewNode);

        // The flag stays true while values are loaded, so the ValueChanging handlers skip
        // validation and message boxes for values that come from the channel. The finally block
        // always clears it, even after an exception.
        this.initialization = true;

        // initialize control with channel properties
        spinEditorTimeout.Value = Convert.ToInt32((this.channel as CS7AChannel_SIMO).SIMOTmo);

        // datagridview of devices
        AddSpecificColumsToGridView();
        // Clearing first keeps a repeated Initialize from adding the same devices twice.
        gridViewDevices.Rows.Clear();
        // add devices to grid
        foreach (CS7ADevice d in this.channel.DeviceList)
        {
          // The direct cast throws for a device that is not CS7ADevice_SIMO. The catch logs it,
          // and the rows added before that point stay in the grid.
          CS7ADevice_SIMO device = (CS7ADevice_SIMO)d;
          GridViewRowInfo newDevInfo = base.InitializeChildObjectRow(device);
          this.gridViewDevices.Rows.Add(newDevInfo);
        }

      }
      catch (Exception ex)
      {
        // A failure is only logged. The finally block still clears the initialization flag.
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
      }
      finally
      {
        // set flag to indicate that controls are initialized
        this.initialization = false;
      }
    }

    /// <summary>
    /// Get all group boxes of the form.
    /// </summary>
    /// <param name="gbes">list of group boxes</param>
    public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
    {
      // if there are already some group boxes in the list they will be kept.
      base.GetAllGroupBoxesOfForm(ref gbes);
      // get the group boxes from the form using this base class
      if (false == (this.gbSpecificSettings == null))
      {
        // Group boxes already in the list are kept, and gbSpecificSettings is appended after those
        // from the base class.
        gbes.Add(this.gbSpecificSettings);
      }
    }

    #endregion

    #region private functions of common channel

    /// <summary>
    /// Set specific device properties
    /// </summary>
    /// <param name="deviceRow"></param>
    /// <param name="device"></param>
    protected override void SetSpecificDeviceProperties(GridViewRowInfo deviceRow, CS7ADevice device)
    {
      try
      {
        // The cell names must match the column names set in AddSpecificColumsToGridView, so these
        // columns have to exist before any row is filled. A device that is not CS7ADevice_SIMO
        // gives a null reference here, which the catch logs.
        deviceRow.Cells[CN_DEV_PRIM_IP_ADDR].Value = (device as CS7ADevice_SIMO).PrimaryIPAddr;
        deviceRow.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = (device as CS7ADevice_SIMO).PrimarySrcIPAddr;
        deviceRow.Cells[CN_DEV_PRIM_PORT].Value = (device as CS7ADevice_SIMO).PrimaryPortNum;
        
      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
      }
    }

    #region Channel and Devices events

    /// <summary>
    /// Event to receive property changed of each channel.
    /// </summary>
    protected override bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
    {
      // Common properties are handled by the base class. Only SIMOTION-specific ones fall through
      // to the branch below.
      if (base.Channel_PropertyValueChanged(sender, e))
      {
        // if the common function of this base class already handled the value change -> return.
        return (true);
      }
      else
      {
        // push flag to stack, save it and set init.
        this.ourStack.Push(this.initialization);
        // The old flag is pushed so that a nested property event restores the outer state instead
        // of clearing it. While the flag is set, setting spinEditorTimeout.Value below does not
        // run spinEditorTimeout_ValueChanging, so a value coming from the channel is not validated
        // again.
        this.initialization = true;
        // handle the properties that have changed
        // 1. spin-edit timeout
        if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => (this.channel as CS7AChannel_SIMO).SIMOTmo))
        {
          this.spinEditorTimeout.Value = Convert.ToDecimal((this.channel as CS7AChannel_SIMO).SIMOTmo);
        }
        // reset channel to last value and pop old flag from stack
        this.initialization = (bool)this.ourStack.Pop();
      }
      // True is returned whether or not a property matched.
      return (true);
    }

    /// <summary>
    /// Event to receive property changed of each device.
    /// </summary>
    protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
    {
      // Common device properties are handled by the base class. Only the IP addresses and port are
      // handled below.
      if (base.Device_PropertyValueChanged(sender, e))
      {
        return (true);
      }
      else
      {
        // push flag to stack, save it and set init.
        this.ourStack.Push(this.initialization);
        // Grid cells written below are not treated as user edits; gridViewDevices_ValueChanging
        // returns early while the flag is set.
        this.initialization = true;
        // get device
        CS7ADevice_SIMO device = CFormMain.GetObjectByIDStatic(e.ObjectID) as CS7ADevice_SIMO;
        // get row of device
        GridViewRowInfo row = null;
        // Rows are matched by reference on Tag. When no row holds the device, nothing is updated,
        // but the flag is still restored.
        foreach (GridViewRowInfo r in this.gridViewDevices.Rows)
        {
          if (r.Tag == device)
          {
            row = r;
            break;
          }
        }
        // handle changed event
        if (row != null)
        {
          // Property names come from expression lambdas, so renaming a device property keeps these
          // comparisons in step.
          if (e.Property.Name == (CS7AObjectBase.GetPropertyName<String>(() => device.PrimaryIPAddr)))
          {
            row.Cells[CN_DEV_PRIM_IP_ADDR].Value = device.PrimaryIPAddr;
          }
          else if (e.Property.Name == (CS7AObjectBase.GetPropertyName<String>(() => device.PrimarySrcIPAddr)))
          {
            row.Cells[CN_DEV_PRIM_SRC_IP_ADDR].Value = device.PrimarySrcIPAddr;
          }
          else if (e.Property.Name == (CS7AObjectBase.GetPropertyName<int>(() => device.PrimaryPortNum)))
          {
            row.Cells[CN_DEV_PRIM_PORT].Value = device.PrimaryPortNum;
          }
        }
        // reset channel to last value and pop old flag from stack
        this.initialization = (bool)this.ourStack.Pop();
        // The flag is restored before returning, so the stack stays balanced for the next event.
        return (true);
      }
    }

    #endregion

    #region DeviceList

    /// <summary>
    /// Event is fired when the editor has been initialised for editing.
    /// </summary>
    protected override void gridViewDevices_CellEditorInitialized(object sender, GridViewCellEventArgs e)
    {
      try
      {
        // user can override values at this point
      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
      }
    }

    /// <summary>
    /// Event is fired before cell goes into edit mode.
    /// </summary>
    protected override void gridViewDevices_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
    {
      try
      {
        // specific behaviour for this row
        if (this.gridViewDevices.CurrentRow.Tag is CS7ADevice_SIMO)
        {
          // base editor handling of grid is called first
          base.gridViewDevices_CellBeginEdit(sender, e);
          // now we can edit individually
        switch (e.Column.Name)
        {
          case CN_DEV_PRIM_IP_ADDR:  
          case CN_DEV_PRIM_SRC_IP_ADDR: 
            // de-register keydown
            RadMaskedEditBoxEditor me = (e.ActiveEditor as RadMaskedEditBoxEditor);
              if (me != null)
              {
                // The masked IP editor gets a fixed en-US culture, so the text it parses does not
                // depend on the user's regional settings.
                me.MaskTextBox.Culture = new System.Globalization.CultureInfo("en-US");
                // Removing the handler before adding it keeps exactly one subscription when the
                // same editor instance is handed out again for a later edit.
                me.MaskTextBox.KeyDown -= MaskTextBox_KeyDown;
                // register keydown
                me.MaskTextBox.KeyDown += MaskTextBox_KeyDown;
              }
            break;
          default:
            break;
          }

        }
      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
      }
    }

    /// <summary>
    /// Event is fired after cell leaves edit mode.
    /// </summary>
    protected override void gridViewDevices_CellEndEdit(object sender, GridViewCellEventArgs e)
    {
      try
      {
        // Get device
        CS7ADevice_SIMO device = gridViewDevices.CurrentRow.Tag as CS7ADevice_SIMO;
        // specific behaviour for this row
        if (device != null)
        {
          //base editor handling of grid is called first
          base.gridViewDevices_CellEndEdit(sender, e);
          // Now we can check and save
          switch (e.Column.Name)
          {
            case CN_DEV_PRIM_IP_ADDR:
              // Validation runs against the edited value before it is written. The device property
              // only changes when the driver accepts it.
              if (device.ValidatePropertyValue(true, () => device.PrimaryIPAddr, e.Value))
              {
                device.PrimaryIPAddr = e.Value.ToString();
              }
              else
              {
                // Only the first entry of PropertiesWithErrors is shown. If the list is empty, the
                // indexer throws and the outer catch logs it.
                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                RadMessageBox.Show(this, s7adrvErrorMsg,_CAPTION_S7ADRV_REPORTS_FOLLOWING_ERROR, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                // Putting the stored value back into the cell keeps the grid and the device in
                // step after a rejected edit.
                gridViewDevices.CurrentCell.Value = device.PrimaryIPAddr;
              }
              break;
            case CN_DEV_PRIM_SRC_IP_ADDR:
              if (device.ValidatePropertyValue(true, () => device.PrimarySrcIPAddr, e.Value))
              {
                device.PrimarySrcIPAddr = e.Value.ToString();
              }
              else
              {
                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                RadMessageBox.Show(this, s7adrvErrorMsg, _CAPTION_S7ADRV_REPORTS_FOLLOWING_ERROR, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                gridViewDevices.CurrentCell.Value = device.PrimarySrcIPAddr;
              }
              break;
            default:
              break;
          }
        }
        else
        {
          CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error, null);
        }
      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
      }
    }

    /// <summary>
    /// This event is fired before a value change is committed to the UI editor binding.
    /// </summary>
    protected override void gridViewDevices_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      try
      {
        // handled while initializing? OR channel selected
        if (!this.initialization)
        {
          // base editor handling of grid is called first
          base.gridViewDevices_ValueChanging(sender, e);
          // local member
          string name = string.Empty;
          RadCheckBoxEditor cbe = null;
          // Get sender
          if (sender is RadTextBoxEditor)
          {
            RadTextBoxEditor tbe = (sender as RadTextBoxEditor);
            GridDataCellElement ocell = tbe.OwnerElement as GridDataCellElement;
            name = ocell.ColumnInfo.Name;
          }
          if (sender is GridViewCellInfo)
          {
            GridViewCellInfo cell = (sender as GridViewCellInfo);
            name = cell.ColumnInfo.Name;
          }
          if (sender is RadCheckBoxEditor)
          {
            cbe = sender as RadCheckBoxEditor;
            GridCheckBoxCellElement ocell = cbe.OwnerElement as GridCheckBoxCellElement;
            name = ocell.ColumnInfo.Name;
          }
          else if (sender is RadDropDownListEditor)
          {
            RadDropDownListEditor dde = (sender as RadDropDownListEditor);
            GridComboBoxCellElement ocell = dde.OwnerElement as GridComboBoxCellElement;
            name = ocell.ColumnInfo.Name;
          }
          else if (sender is GridSpinEditor)
          {
            // The port column is a GridViewDecimalColumn, so its edits arrive through a
            // GridSpinEditor. A sender of any type not tested here leaves name empty, and nothing
            // is validated.
            GridSpinEditor gse = (sender as GridSpinEditor);
            GridDataCellElement ocell = gse.OwnerElement as GridDataCellElement;
            name = ocell.ColumnInfo.Name;
          }
          // Get device
          CS7ADevice_SIMO device = gridViewDevices.CurrentRow.Tag as CS7ADevice_SIMO;
          // CurrentRow.Tag holds the device object that was placed in the row when the grid was
          // filled. A row without a CS7ADevice_SIMO is logged, not validated.
          if (device != null)
          {
            // specific handling here
            switch (name)
            {
              // The port is checked here, before the value is committed, because CellEndEdit only
              // handles the two IP columns. Cancelling keeps the previous value in the editor.
              case CN_DEV_PRIM_PORT:
                // The port is validated as an int. A null NewValue becomes 0 through
                // Convert.ToInt32.
                if (!device.ValidatePropertyValue(true, () => device.PrimaryPortNum, Convert.ToInt32(e.NewValue)))
                {
                  s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                  RadMessageBox.Show(this, s7adrvErrorMsg, _CAPTION_S7ADRV_REPORTS_FOLLOWING_ERROR, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                  e.Cancel = true;
                }
                break;
              default:
                break;
            } // eo switch name
          }
          else
          {
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error, null);
          }
        } // eo init
      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
      }
    }

    /// <summary>
    /// Event is fired when sorting of RadGridView has been changed.
    /// </summary>
    protected override void gridViewDevices_SortChanged(object sender, Telerik.WinControls.UI.GridViewCollectionChangedEventArgs e)
    {
      base.gridViewDevices_SortChanged(sender, e);
    }

    /// <summary>
    /// This method will be called when you are attempting to open a ContextMenu.
    /// </summary>
    protected override void gridViewDevices_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
    {
      this.ChildObjectGridView_ContextMenuOpening(sender, e);
    }

    #endregion

    #region Specific stuff

    /// <summary>
    /// Add the specific columns to the grid view.
    /// </summary>
    private void AddSpecificColumsToGridView()
    {
      #region device grid column and column groups

      // Group order matters. Index 0 is "SIMOTION" and index 1 is "TCP/IP Settings", and only
      // index 1 receives the three columns below. The columns must be in MasterTemplate before
      // their names are looked up through gridViewDevices.Columns.
      try
      {
        // add column group for General settings
        this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("SIMOTION"));
        // add column group for TCP/IP
        this.columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("TCP/IP Settings"));
        // add new row to column group
        this.columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());
        // create the columns
        this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr = new GridViewMaskBoxColumn();
        this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.HeaderText = HT_DEV_PRIM_IP_ADDR;
        this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.Name = CN_DEV_PRIM_IP_ADDR;
        this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.Width = 80;
        this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.MaskType = Telerik.WinControls.UI.MaskType.IP;
        this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
        //
        this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr = new GridViewMaskBoxColumn();
        this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.HeaderText = HT_DEV_PRIM_SRC_IP_ADDR;
        this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.Name = CN_DEV_PRIM_SRC_IP_ADDR;
        this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.Width = 80;
        this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.MaskType = Telerik.WinControls.UI.MaskType.IP;
        this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
        //
        this.gridViewDecimalColumnDev_SIMOTION_Port = new GridViewDecimalColumn();
        this.gridViewDecimalColumnDev_SIMOTION_Port.HeaderText = HT_DEV_PRIM_PORT;
        this.gridViewDecimalColumnDev_SIMOTION_Port.Name = CN_DEV_PRIM_PORT;
        this.gridViewDecimalColumnDev_SIMOTION_Port.Width = 50;
        this.gridViewDecimalColumnDev_SIMOTION_Port.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        // Minimum 0 with no decimal places allows only whole non-negative ports. No maximum is set
        // on the column, so the upper bound is left to ValidatePropertyValue in
        // gridViewDevices_ValueChanging.
        this.gridViewDecimalColumnDev_SIMOTION_Port.Minimum = 0;
        this.gridViewDecimalColumnDev_SIMOTION_Port.DecimalPlaces = 0;
        // Add the columns to the grid
        this.gridViewDevices.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
                    this.gridViewMaskBoxColumnDev_SIMOTION_IPAddr,
                    this.gridViewMaskBoxColumnDev_SIMOTION_SrcIPAddr,
                    this.gridViewDecimalColumnDev_SIMOTION_Port});
        // add the columns to the column group
        this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_IP_ADDR].Name);
        this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_SRC_IP_ADDR].Name);
        this.columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Add(this.gridViewDevices.Columns[CN_DEV_PRIM_PORT].Name);
        // common
        base.AddTimeoutColumsToGridView(true);

      }
      catch (Exception e)
      {
        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e);
      }

      #endregion
    }

    #endregion

    #region Form and controls event handelings


    /// <summary>
    /// Event is fired when a control inside this form  is about to display help. 
    /// HelpEvent.Handled = true, will supress any further processing (no popup).
    /// </summary>
    private void HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      // show help for the controll using the base function. 
      // if you need specific popups for specific controlls remove the call to this ShowHelp function and catch the hlpevent.
      CHelpHandler.HelpRequested(this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword(sender as Control));
    }

    /// <summary>
    /// IP-Timeout value was changed.
    /// </summary>
    private void spinEditorTimeout_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      // handled while initializing? OR channel selected
      if (!this.initialization)
      {
        // The designer limits the editor to 1000..60000 with an increment of 500. That gives 119
        // steps, for example 1000, 1500, …, 60000. The driver still has the last word through
        // ValidatePropertyValue.
        if (this.channel.ValidatePropertyValue(true, () => (this.channel as CS7AChannel_SIMO).SIMOTmo, Convert.ToInt32(e.NewValue)))
        {
          // Setting Cancel explicitly lets the change through when the driver accepts the value.
          e.Cancel = false;
        }
        else
        {
          // SIMOTion does not accept frames with the specified timeout
          s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(channel.PropertiesWithErrors[0]);
          RadMessageBox.Show(this, s7adrvErrorMsg, _CAPTION_S7ADRV_REPORTS_FOLLOWING_ERROR, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
          // Cancelling keeps the spin editor on its previous value after the error message.
          e.Cancel = true;

        }
      }
    }
    /// <summary>
    /// Undefined variable 1 value was changed.
    /// </summary>
    private void dropDownListReserve_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
    {
      // handled while initializing? OR channel selected
      if (!this.initialization)
      {
        if (e.Position >= 0)
        {
        }
      }
    }

    #endregion

    #endregion

    #region Designer

    private Telerik.WinControls.UI.RadDropDownList dropDownListReserve;
    private Telerik.WinControls.UI.RadLabel radLabel3;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeout;
    private Telerik.WinControls.UI.RadLabel radLabel1;
    private Telerik.WinControls.UI.RadGroupBox gbSpecificSettings;
    private HelpProvider helpProvider;


   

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
        // components is only non-null when the designer created container-owned components.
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormChanCfg_SIMO));
      this.dropDownListReserve = new Telerik.WinControls.UI.RadDropDownList();
      this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
      this.spinEditorTimeout = new Telerik.WinControls.UI.RadSpinEditor();
      this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
      this.gbSpecificSettings = new Telerik.WinControls.UI.RadGroupBox();
      this.helpProvider = new System.Windows.Forms.HelpProvider();
      ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
      this.splitPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
      this.splitPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
      this.pnlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListReserve)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).BeginInit();
      this.gbSpecificSettings.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // gbDeviceList
      // 
      resources.ApplyResources(this.gbDeviceList, "gbDeviceList");
      // 
      // gbStatistics
      // 
      resources.ApplyResources(this.gbStatistics, "gbStatistics");
      // 
      // splitContainer
      // 
      resources.ApplyResources(this.splitContainer, "splitContainer");
      // 
      // splitPanel1
      // 
      this.splitPanel1.Controls.Add(this.gbSpecificSettings);
      resources.ApplyResources(this.splitPanel1, "splitPanel1");
      this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 352);
      this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
      this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 77);
      this.splitPanel1.Controls.SetChildIndex(this.gbDeviceList, 0);
      this.splitPanel1.Controls.SetChildIndex(this.gbSpecificSettings, 0);
      // 
      // splitPanel2
      // 
      resources.ApplyResources(this.splitPanel2, "splitPanel2");
      this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -45);
      this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.1545801F);
      this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -77);
      // 
      // pnlBase
      // 
      resources.ApplyResources(this.pnlBase, "pnlBase");
      // 
      // dropDownListReserve
      // 
      resources.ApplyResources(this.dropDownListReserve, "dropDownListReserve");
      this.dropDownListReserve.Name = "dropDownListReserve";
      this.dropDownListReserve.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListReserve_SelectedIndexChanging);
      // 
      // radLabel3
      // 
      resources.ApplyResources(this.radLabel3, "radLabel3");
      this.radLabel3.Name = "radLabel3";
      // 
      // spinEditorTimeout
      // 
      resources.ApplyResources(this.spinEditorTimeout, "spinEditorTimeout");
      this.helpProvider.SetHelpKeyword(this.spinEditorTimeout, resources.GetString("spinEditorTimeout.HelpKeyword"));
      this.helpProvider.SetHelpNavigator(this.spinEditorTimeout, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorTimeout.HelpNavigator"))));
      this.spinEditorTimeout.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
      this.spinEditorTimeout.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
      this.spinEditorTimeout.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.spinEditorTimeout.Name = "spinEditorTimeout";
      this.spinEditorTimeout.NullableValue = new System.Nullable<decimal>(new decimal(new int[] {
            1000,
            0,
            0,
            0}));
      this.helpProvider.SetShowHelp(this.spinEditorTimeout, ((bool)(resources.GetObject("spinEditorTimeout.ShowHelp"))));
      this.spinEditorTimeout.TabStop = false;
      this.spinEditorTimeout.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.spinEditorTimeout.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeout_ValueChanging);
      this.spinEditorTimeout.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // radLabel1
      // 
      resources.ApplyResources(this.radLabel1, "radLabel1");
      this.helpProvider.SetHelpKeyword(this.radLabel1, resources.GetString("radLabel1.HelpKeyword"));
      this.helpProvider.SetHelpNavigator(this.radLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radLabel1.HelpNavigator"))));
      this.radLabel1.Name = "radLabel1";
      this.helpProvider.SetShowHelp(this.radLabel1, ((bool)(resources.GetObject("radLabel1.ShowHelp"))));
      this.radLabel1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // gbSpecificSettings
      // 
      this.gbSpecificSettings.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.gbSpecificSettings.Controls.Add(this.radLabel3);
      this.gbSpecificSettings.Controls.Add(this.radLabel1);
      this.gbSpecificSettings.Controls.Add(this.dropDownListReserve);
      this.gbSpecificSettings.Controls.Add(this.spinEditorTimeout);
      resources.ApplyResources(this.gbSpecificSettings, "gbSpecificSettings");
      this.gbSpecificSettings.Name = "gbSpecificSettings";
      // 
      // helpProvider
      // 
      resources.ApplyResources(this.helpProvider, "helpProvider");
      // 
      // CFormChanCfg_SIMO
      // 
      resources.ApplyResources(this, "$this");
      this.Name = "CFormChanCfg_SIMO";
      // 
      // 
      // 
      this.RootElement.ApplyShapeToControl = true;
      ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbDeviceList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
      this.splitPanel1.ResumeLayout(false);
      this.splitPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
      this.splitPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
      this.pnlBase.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dropDownListReserve)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeout)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gbSpecificSettings)).EndInit();
      this.gbSpecificSettings.ResumeLayout(false);
      this.gbSpecificSettings.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    #endregion
  }
}
