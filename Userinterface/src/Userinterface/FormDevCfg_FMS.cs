/*
 * Lets the user edit an FMS device's primary and backup communication references, its S5-via-FDL
 * flag and its backup retries, delay and timeout. Initialize fills the controls from the loaded
 * device while the initialization flag is set, so the ValueChanging handlers skip validation
 * during that fill. User edits pass through handlers that check the new value with
 * device.ValidatePropertyValue and cancel the edit if it fails. Device property changes flow back
 * into the controls through Device_PropertyValueChanged, which saves and restores the same flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using System.Linq;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using S7AClassLibrary;

namespace Userinterface
{
  public partial class FormDevCfg_FMS : FormDevCfg_Phys
  {
    #region Constructors

    public FormDevCfg_FMS()
    { InitializeComponent(); }

    public FormDevCfg_FMS(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
      : base(parent, logger, objectTreeViewNode)
    {
      InitializeComponent();

      // The backup panel is taken out of the form's own controls, positioned by the base helper
      // and placed inside groupBoxBackDevSettings, starting collapsed.
      Controls.Remove(radCollapsiblePanelBackupDevice);
      SetPosOfCollapsiblePanelBackupDevice(radCollapsiblePanelBackupDevice);
      groupBoxBackDevSettings.Controls.Add(radCollapsiblePanelBackupDevice);
      radCollapsiblePanelBackupDevice.IsExpanded = false;
    }

    #endregion

    private void FormDevCfg_FMS_Load(object sender, EventArgs e)
    {
    }

    #region OverridableFunctions

    /// <summary>
    /// The dummy argument is ignored; the base class always receives this form's backup panel
    /// instead.
    /// </summary>
    public override void Initialize(uint deviceID, RadControl dummy)
    {
      try
      {
        base.Initialize(deviceID, radCollapsiblePanelBackupDevice);
        // Set only after base.Initialize, so the control assignments below do not trigger the
        // validating handlers; finally resets it to false even after an exception.
        initialization = true;

        // fill out dialog elements with values from loaded device!

        textBoxBackDelay.Text = device.BackupDelay;

        spinEditorBackRetries.Value = device.BackupRetries;
        textBoxBackTimeout.Text = device.BackupReplyTimeout;

        // The cast expects a CS7ADevice_FMS_CIF_50; for any other device type it yields null and
        // the access throws, which the catch below logs and reports. A station string such as "2"
        // becomes 2.
        spinEditorPrimCommRef.Value = Convert.ToDecimal((device as CS7ADevice_FMS_CIF_50).PrimaryStation);
        // Only ProfibusFDL equal to 1 checks the box; every other value leaves it unchecked.
        checkBoxS5FDL.CheckState = ((device as CS7ADevice_FMS_CIF_50).ProfibusFDL == 1) ? CheckState.Checked : CheckState.Unchecked;

        // A device whose channel is not the FMS type gets a new FMS channel built from the old
        // driver object and handle.
        if (!(device.Channel is CS7AChannel_FMS_CIF_50))
          device.Channel = new CS7AChannel_FMS_CIF_50(device.Channel.DrvObject, device.Channel.Handle);

        // make a check, because old devices don't know about the backup partner entry
        if (((device as CS7ADevice_FMS_CIF_50).BackupStation == "None") || ((device as CS7ADevice_FMS_CIF_50).BackupStation == "-1"))
          spinEditorBackCommRef.Value = 0;
        else spinEditorBackCommRef.Value = Convert.ToDecimal((device as CS7ADevice_FMS_CIF_50).BackupStation);
      }
      catch (Exception ex)
      {
        logger.LogException(ex);
        RadMessageBox.Show(this, @"Runtime error in FormDevCfg_FMS::Initialize", "",
                           MessageBoxButtons.OK, RadMessageIcon.Error);
      }
      finally
      {
        initialization = false;
      }
    }
    
    /// <summary>
    /// Runs only when the base class did not handle the change. It returns true whether or not one
    /// of the properties below matched.
    /// </summary>
    protected override bool Device_PropertyValueChanged(Object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
    {
      if (base.Device_PropertyValueChanged(sender, e))
        return true;

      // The current flag is pushed and later popped rather than reset to false, so a change
      // arriving during Initialize leaves the flag true afterwards.
      ourStack.Push(initialization);
      initialization = true;
      if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.BackupReplyTimeout))
        textBoxBackTimeout.Text = device.BackupReplyTimeout;
      else
      if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => device.BackupDelay))
        textBoxBackDelay.Text = device.BackupDelay;
      else
      if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int32>(() => device.BackupRetries))
      { spinEditorBackRetries.Value = device.BackupRetries; }
      else
      if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_FMS_CIF_50).PrimaryStation))
        spinEditorPrimCommRef.Value = Convert.ToDecimal((device as CS7ADevice_FMS_CIF_50).PrimaryStation);
      else
      if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int16>(() => (device as CS7ADevice_FMS_CIF_50).ProfibusFDL))
        checkBoxS5FDL.CheckState = ((device as CS7ADevice_FMS_CIF_50).ProfibusFDL == 1) ? CheckState.Checked : CheckState.Unchecked;
      else
      if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (device as CS7ADevice_FMS_CIF_50).BackupStation))
        spinEditorBackCommRef.Value = Convert.ToDecimal((device as CS7ADevice_FMS_CIF_50).BackupStation);

      initialization = (Boolean)ourStack.Pop();
      return true;
    }

    /// <summary>
    /// Exposes the backup panel that the constructor moved into groupBoxBackDevSettings.
    /// </summary>
    public override RadCollapsiblePanel CollapsiblePanelBackupDevice
    {
      get
      {
        return radCollapsiblePanelBackupDevice;
      }
    }

    #endregion

    #region PropertyEventHandler

    /// <summary>
    /// Skipped while initialization is set. If GetCurrentObject leaves device null, e.Cancel is not
    /// touched. Otherwise the new spin value (for example 5, passed as "5") is validated; a valid
    /// value lets the change through, and an invalid one shows an error and cancels the change.
    /// </summary>
    private void spinEditorPrimCommRef_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      if (!initialization)
      {
        GetCurrentObject();
        if (device != null)
        {
          if (device.ValidatePropertyValue<String>(true, () => (device as CS7ADevice_FMS_CIF_50).PrimaryStation,
                                                     e.NewValue.ToString()))
          { e.Cancel = false; return; }
          else RadMessageBox.Show(this, "Primary Communication Reference value is invalid!", "",
                                  MessageBoxButtons.OK, RadMessageIcon.Error);
          e.Cancel = true;
        }
      }
    }

    private void checkBoxS5FDL_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
    {
      if (!initialization)
      {
        GetCurrentObject();
        if (device != null)
        {
          // Checked maps to 1; unchecked or indeterminate both map to 0, the same 0/1 encoding
          // Initialize reads back.
          Int16 value = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;

          if (device.ValidatePropertyValue<Int16>(true, () => (device as CS7ADevice_FMS_CIF_50).ProfibusFDL, value))
          { args.Cancel = false; return; }
          else RadMessageBox.Show(this, "S5 FDL state is invalid!", "",
                                  MessageBoxButtons.OK, RadMessageIcon.Error);
          args.Cancel = true;
        }
      }
    }

    /// <summary>
    /// Follows the same pattern as the primary reference but validates BackupStation; the spin
    /// editor allows 0 to 126.
    /// </summary>
    private void spinEditorBackCommRef_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      if (!initialization)
      {
        GetCurrentObject();
        if (device != null)
        {
          if (device.ValidatePropertyValue<String>(true, () => (device as CS7ADevice_FMS_CIF_50).BackupStation,
                                                     e.NewValue.ToString()))
          { e.Cancel = false; return; }
          else RadMessageBox.Show(this, "Backup Communication Reference value is invalid!", "",
                                  MessageBoxButtons.OK, RadMessageIcon.Error);
          e.Cancel = true;
        }
      }
    }

    /// <summary>
    /// Retries and delay validation are delegated to the shared handlers inherited from the base
    /// form.
    /// </summary>
    private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      Base_spinEditorBackRetries_ValueChanging(sender, e);
    }

    private void textBoxBackDelay_Validating(object sender, CancelEventArgs e)
    {
      Base_textBoxBackDelay_Validating(sender, e);
    }

    #endregion
  }
}
