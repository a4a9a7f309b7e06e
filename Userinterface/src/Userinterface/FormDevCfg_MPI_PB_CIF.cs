using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using S7AClassLibrary;
using System.Linq.Expressions;

namespace Userinterface
{
    public partial class FormDevCfg_MPI_PB_CIF : FormDevCfg_Phys
    {
        #region C O N S T R U C T I O N

        /// <summary>
        /// Parameterless constructor leaves the backup panel where the designer put it and sets no
        /// parent, logger or tree node.
        /// </summary>
        public FormDevCfg_MPI_PB_CIF()
        {
            // Only the designer layout is built; Initialize must still be called to load device
            // values.
            InitializeComponent();
        }

        /// <summary>
        /// Cunstructor for comfort form  
        /// </summary>
        public FormDevCfg_MPI_PB_CIF(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            InitializeComponent();

            // The backup panel is taken off the form's control list so it can be re-parented into
            // the backup group box below; a control has only one parent at a time.
            Controls.Remove(radCollapsiblePanelBackupDevice);
            
            // Verschieben des Panels auf die Oberfläche
            SetPosOfCollapsiblePanelBackupDevice(radCollapsiblePanelBackupDevice);
            // Adding it after positioning places the panel inside the group box at the coordinates
            // set just before.
            groupBoxBackDevSettings.Controls.Add(radCollapsiblePanelBackupDevice);
           
            // Starts collapsed no matter what state the designer left.
            radCollapsiblePanelBackupDevice.IsExpanded = false;
        }

        #endregion

        #region E V E N T   H A N D L E R

        /// <summary>
        /// Loading is done through Initialize, not this handler.
        /// </summary>
        private void FormDevCfg_MPI_PB_CIF_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region P U B L I C   M E T H O D S

        public override void Initialize(uint deviceID, RadControl dummy)
        {
            // The base call fills the common controls and receives the backup panel in place of
            // the passed control, which is not used here.
            try
            {
                // Common controls 
                base.Initialize(deviceID, radCollapsiblePanelBackupDevice);

                //======================================================================
                // initialisation has started
                initialization = true;

                // Read back-up parameter set
                textBoxBackDelay.Text = device.BackupDelay;
                // Setting spin editor values fires ValueChanging, which is suppressed only because
                // initialization is set just above.
                spinEditorBackRetries.Value = device.BackupRetries;
                textBoxBackTimeout.Text = device.BackupReplyTimeout;

                // Read primary set
                spinEditorPrimMPI_PB_Address.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).PrimaryStation);
                spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).PrimaryRack);
                spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).PrimarySlot);

                // Replacing the channel here sits between the primary and backup reads, so
                // anything in the primary reads that throws skips the replacement as well.
                if ((device.Channel is CS7AChannel_MPI_PB_CIF50) == false)
                {
                    // The backup fields are read only after the channel is of the CIF50 type; a
                    // channel of another type is replaced by one built from its driver object and
                    // handle.
                    device.Channel = new CS7AChannel_MPI_PB_CIF50(device.Channel.DrvObject, device.Channel.Handle);
                }

                spinEditorBackMPI_PB_Address.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).BackupStation);
                spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).BackupRack);
                spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).BackupSlot);
            }
            catch (Exception exc)
            {
                // log message
                logger.LogException(exc);
                // Any failure in reading the device ends loading at that point; fields not yet
                // written keep their designer defaults, such as address 2, rack 2 and slot 10.
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_MPI_PB_CIF::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            //======================================================================
            // initialisation is complete
            finally
            {
                // The flag is cleared even after an exception, otherwise every later user edit
                // would be ignored by the ValueChanging handlers.
                initialization = false;
            }
        }

        /// <summary>
        /// Device has changed a property.
        /// This is the corresponding handler that is called for getting this event.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            // Check result of base class
            if (base.Device_PropertyValueChanged(sender, e))
            {
                // The base class already handled a common property, so the device fields here are
                // not touched.
                return true;
            }

            //======================================================================
            // Initialisation is running
            ourStack.Push(initialization);
            // Field and event writes below would re-enter the ValueChanging handlers; raising the
            // flag makes them return early instead of re-validating and storing values that came
            // from the device itself. The previous flag is saved on the stack so a nested call
            // during Initialize keeps it set afterwards.
            initialization = true;

            // Property names come from expressions, so a rename of the device member keeps the
            // comparison in step; only the first matching branch runs.
            if (e.Property.Name == CS7ADevice_MPI_PB_CIF50.GetPropertyName<string>(() => device.BackupReplyTimeout))
            {
                textBoxBackTimeout.Text = device.BackupReplyTimeout;
            }

            //----------------------------------------------------------------------
            else if (e.Property.Name == CS7ADevice_MPI_PB_CIF50.GetPropertyName<string>(() => device.BackupDelay))
            {
                textBoxBackDelay.Text = device.BackupDelay;
            }

            //----------------------------------------------------------------------
            else if (e.Property.Name == CS7ADevice_MPI_PB_CIF50.GetPropertyName<int>(() => device.BackupRetries))
            {
                spinEditorBackRetries.Value = device.BackupRetries;
            }

            //----------------------------------------------------------------------
            else if (e.Property.Name == CS7ADevice_MPI_PB_CIF50.GetPropertyName<string>(() => (device as CS7ADevice_MPI_PB_CIF50).PrimaryStation))
            {
                // Station, rack and slot are stored as strings and converted for the spin editor;
                // a non-numeric string throws here before the flag is restored.
                spinEditorPrimMPI_PB_Address.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).PrimaryStation);
            }

            //----------------------------------------------------------------------
            else if (e.Property.Name == CS7ADevice_MPI_PB_CIF50.GetPropertyName<string>(() => (device as CS7ADevice_MPI_PB_CIF50).PrimaryRack))
            {
                spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).PrimaryRack);
            }

            //----------------------------------------------------------------------
            else if (e.Property.Name == CS7ADevice_MPI_PB_CIF50.GetPropertyName<string>(() => (device as CS7ADevice_MPI_PB_CIF50).PrimarySlot))
            {
                spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).PrimarySlot);
            }

            //----------------------------------------------------------------------
            else if (e.Property.Name == CS7ADevice_MPI_PB_CIF50.GetPropertyName<string>(() => (device as CS7ADevice_MPI_PB_CIF50).BackupStation))
            {
                spinEditorBackMPI_PB_Address.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).BackupStation);
            }

            //----------------------------------------------------------------------
            else if (e.Property.Name == CS7ADevice_MPI_PB_CIF50.GetPropertyName<string>(() => (device as CS7ADevice_MPI_PB_CIF50).BackupRack))
            {
                spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).BackupRack);
            }

            //----------------------------------------------------------------------
            else if (e.Property.Name == CS7ADevice_MPI_PB_CIF50.GetPropertyName<string>(() => (device as CS7ADevice_MPI_PB_CIF50).BackupSlot))
            {
                spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_MPI_PB_CIF50).BackupSlot);
            }


            // reset
            initialization = (bool)ourStack.Pop();
            // Always true: a property this form does not show is still reported as handled.
            return true;
        }

        #endregion

        #region P U B L I C   M E T H O D S

        /// <summary>
        /// Method to get a reference to the collapsible panel for the back up device
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice { get { return radCollapsiblePanelBackupDevice; } }

        #endregion


        #region E V E N T   H A N D L E R

        /// <summary>
        ///  Validate value for MPI/PB Address of primary station.
        /// </summary>
        private void spinEditorPrimMPI_PB_Addr_ValueChanging(object sender, ValueChangingEventArgs e)
        {     
            // Illegal calls
            if (initialization == true)
            {
                // Set during Initialize and device updates, so programmatic value changes are
                // neither validated nor stored.
                return;
            }

            // Previous  module must be valid in order to valildate the new input
            GetCurrentObject();
            // Without a current device nothing is validated and the change is not cancelled, so
            // the editor accepts the value unchecked.
            if (device == null)
            {
                return;
            }

            // Validate value and store eventually.
            if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_MPI_PB_CIF50).PrimaryStation, e.NewValue.ToString()) == true)
            {
                // Allow changes
                e.Cancel = false;
                return;
            }
            else
            {
                // The message box comes before cancelling; on cancel the spin editor keeps its
                // previous value.
                RadMessageBox.Show(this, "Primary MPI/PB Address value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Validate value for Rack of the primary station.
        /// </summary>
        private void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {      
            // Illegal calls
            if (initialization == true)
            {
                return;
            }

            // Previous  module must be valid in order to valildate the new input
            GetCurrentObject();
            if (device == null)
            {
                return;
            }

            // Validate value and store eventually.
            if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_MPI_PB_CIF50).PrimaryRack, e.NewValue.ToString()) == true)
            {
                // Allow changes
                e.Cancel = false;
                return;
            }
            else
            {
                RadMessageBox.Show(this, "Primary Rack value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Validate value for Slot of the primary station.
        /// </summary>
        private void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {     
            // Illegal calls
            if (initialization == true)
            {
                return;
            }

            // Previous  module must be valid in order to valildate the new input
            GetCurrentObject();
            if (device == null)
            {
                return;
            }

            // Validate value and store eventually.
            if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_MPI_PB_CIF50).PrimarySlot, e.NewValue.ToString()) == true)
            {
                // Allow changes
                e.Cancel = false;
                return;
            }
            else
            {
                RadMessageBox.Show(this, "Primary Slot value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        ///  Validate value for MPI/PB Address of backup station.
        /// </summary>
        private void spinEditorBackMPI_PB_Addr_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Illegal calls
            if (initialization == true)
            {
                return;
            }

            // Previous  module must be valid in order to valildate the new input
            GetCurrentObject();
            if (device == null)
            {
                return;
            }

            // Validate value and store eventually.
            if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_MPI_PB_CIF50).BackupStation, e.NewValue.ToString()) == true)
            {
                // Allow changes
                e.Cancel = false;
                return;
            }
            else
            {
                RadMessageBox.Show(this, "Backup MPI/PB Address value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Validate value for Rack of the backup station.
        /// </summary>
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {     
            // Illegal calls
            if (initialization == true)
            {
                return;
            }

            // Previous  module must be valid in order to valildate the new input
            GetCurrentObject();
            if (device == null)
            {
                return;
            }

            // Validate value and store eventually.
            if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_MPI_PB_CIF50).BackupRack, e.NewValue.ToString()) == true)
            {
                // Allow changes
                e.Cancel = false;
                return;
            }
            else
            {
                RadMessageBox.Show(this, "Backup Rack value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Validate value for Slot of the backup station.
        /// </summary>
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {     
            // Illegal calls
            if (initialization == true)
            {
                return;
            }

            // Previous  module must be valid in order to valildate the new input
            GetCurrentObject();
            if (device == null)
            {
                return;
            }

            // Validate value and store eventually.
            if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_MPI_PB_CIF50).BackupSlot, e.NewValue.ToString()) == true)
            {
                // Allow changes
                e.Cancel = false;
                return;
            }
            else
            {
                RadMessageBox.Show(this, "Backup Slot value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Validate value for backup retries.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Retries follow the shared base-class rules rather than the per-field check used for
            // station, rack and slot.
            Base_spinEditorBackRetries_ValueChanging(sender, e);
        }

        /// <summary>
        /// Validate value for backup delay.
        /// </summary>
        private void textBoxBackDelay_Validating(object sender, CancelEventArgs e)
        {
            // Runs on leaving the text box; the delay box allows at most 4 characters, so the base
            // check sees strings of up to 4 characters.
            Base_textBoxBackDelay_Validating(sender, e);
        }

        #endregion
    }
}
