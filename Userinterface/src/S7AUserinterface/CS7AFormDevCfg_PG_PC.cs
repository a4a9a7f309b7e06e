using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using BriraVan;
using ICSUserinterface;
using ICSUserinterface.BaseForms;
using ICSUserinterface.DialogForms;
using ICSUserinterface.DeviceForms;
using S7AClassLibrary;
using EvraBex;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using ICSCommonUI;
using JalveRia;

namespace S7AUserinterface
{
    /// <summary>
    /// Configuration form for a S7A device that is connected via MPI/Profibus using a PC software stack.
    /// </summary>
    public partial class CS7AFormDevCfg_PG_PC : CS7AFormDevCfg_Phys
    {
        #region Initialization

        /// <summary>
        /// Default constructor for the designer.
        /// </summary>
        public CS7AFormDevCfg_PG_PC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor for a device configuration form for a S7A device that has primary and backup connection
        /// parameters.
        /// </summary>
        /// <param name="parent">
        /// Reference to the parent form.
        /// </param>
        public CS7AFormDevCfg_PG_PC(CICSFormMain parent) : base(parent)
        {
            components = null;
            InitializeComponent();

            // Move the backup device groupbox into the secondary connection control
            Controls.Remove(collapsiblePanelBackupDevice);
            // The backup panel is moved into the backup settings group so that it lays out and
            // collapses inside that group, not directly on the form.
            gbBackDevSettings.Controls.Add(collapsiblePanelBackupDevice);
            
            // Hide by default
            collapsiblePanelBackupDevice.IsExpanded = false;

            // Add help controls.
            var deviceType = "MPI_Profibus_via_CP56";
            // The form and the statistics control use the same topic postfix, so their help topics
            // belong to the same device type.
            AddHelpControls(deviceType);
            userControlDevStat_PG_PC.AddHelpControls(deviceType);

            // Runs after the backup panel has been moved, so the moved controls are included in
            // the per-monitor scaling.
            VisualAdaptionSettings.InitializeScalingPerMonitor();
        }



        /// <summary>
        /// Initializes all labels and controls on the user interface so that they
        /// are synchronized with the information of the corresponding device which is
        /// provided in a CS7ADevice object for a certain CIM point.
        /// </summary>
        /// <param name="deviceID">
        /// The S7A device ID.
        /// </param>
        /// <param name="objectTreeViewNode">
        /// The corresponding object tree view node.
        /// </param>
        public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                base.Initialize(deviceID, objectTreeViewNode, collapsiblePanelBackupDevice);
                // Set after base.Initialize so the control values written below skip validation
                // and are not sent back to the device as user edits.
                initialization = true;
                
                #region Initialize backup device groupbox

                txtBackDelay.Text = device.BackupDelay;
                spinEditorBackRetries.Value = device.BackupRetries;
                txtBackTimeout.Text = device.BackupReplyTimeout;

                #endregion

                // If the device is not a CS7ADevice_PG_PC, the cast gives null, and the exception
                // that follows ends up in the catch below.
                spinEditorPrimMPI_PB_Addr.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).PrimaryStation);
                spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).PrimaryRack);
                spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).PrimarySlot);


                //Check for correct Channel reference
                if (device.Channel as CS7AChannel_PG_PC == null)
                {
                    // The channel is rebuilt as the PG/PC type with the same driver object and
                    // handle, so later code can rely on that channel type.
                    device.Channel = new CS7AChannel_PG_PC(device.Channel.DrvObject as CS7ADrv, device.Channel.Handle);
                }


                spinEditorBackMPI_PB_Addr.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).BackupStation);
                spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).BackupRack);
                spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).BackupSlot);

            }
            catch (Exception exc)
            {
                // The error is logged and not rethrown, so the form can stay partly filled with
                // the controls set before the failure.
                CICSFormMain.Write2LogViewer(
                    ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
                    ICSErrorLogger.CErrorLogger.GetGenericError(true),
                    exc);
            }
            finally
            {
                // Cleared in finally, so user edits are validated again even after a failed load.
                initialization = false;
            }
        }

        #endregion

        #region Public member functions

        /// <summary>
        /// Sets the statistics data of the PC SW stack.
        /// </summary>
        /// <param name="s7aObject">
        /// S7A driver object which holds the data.
        /// </param>
        /// <param name="requestType">
        /// Request type which was used to get the statistics data.
        /// </param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject,
            CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // Statistics are shown by the embedded statistics control, so the data is forwarded as
            // is.
            userControlDevStat_PG_PC.ProcessStatisticsObject(s7aObject, requestType);
        }

        /// <summary>
        /// Base group boxes come first; the symbol group box is added only when it exists.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> groupBoxes)
        {
            base.GetAllGroupBoxesOfForm(ref groupBoxes);
            if (SymbolGroupBox != null)
            {
                groupBoxes.Add(SymbolGroupBox);
            }
        }

        #endregion

        #region Protected member functions

        /// <summary>
        /// Adds help controls and defines it's help topics.
        /// </summary>
        protected override void AddHelpControls(string topicPostfix)
        {
            base.AddHelpControls(topicPostfix);
            // With the postfix used by the constructor, this gives "Device_MPI_Profibus_via_CP56".
            string topicPrefix = "Device_" + topicPostfix;
            // Each editor and its label share a topic, so help opens the same page whichever of
            // the two is selected.
            CHelpHandler.AddHelpControls(topicPrefix, new Dictionary<Control, string>
            {
                { spinEditorPrimMPI_PB_Addr, "PRIM_MPI_PB_ADDRESS" },
                { lblPrimMPI_PB_Addr, "PRIM_MPI_PB_ADDRESS" },
                { spinEditorPrimRack, "PRIM_RACK" },
                { lblPrimRack, "PRIM_RACK" },
                { spinEditorPrimSlot, "PRIM_SLOT" },
                { lblPrimSlot, "PRIM_SLOT" },
                { spinEditorBackMPI_PB_Addr, "BACK_MPI_PB_ADDRESS" },
                { lblBackMPI_PB_Addr, "BACK_MPI_PB_ADDRESS" },
                { spinEditorBackRack, "BACK_RACK" },
                { lblBackRack, "BACK_RACK" },
                { spinEditorBackSlot, "BACK_SLOT" },
                { lblBackSlot, "BACK_SLOT" },

            });
        }

        #endregion

        #region Private member functions

        /// <summary>
        /// Reacts on a value changed event of the primary or backup device.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The event data.
        /// </param>
        /// <returns>
        /// True if a control of the user interface was updated, False otherwise.
        /// </returns>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // The base form handles the properties it shares with other device types; once it has
            // updated a control, nothing is left to do here.
            if (base.Device_PropertyValueChanged(sender, e))
            {
                return true;
            }

            // The current flag is saved and restored rather than reset to false, so a change
            // raised while Initialize or another update runs leaves the flag set for the caller.
            ourStack.Push(initialization);
            // Writing device values into the controls must not go back through the ValueChanging
            // validation handlers, which skip their checks while this flag is set.
            initialization = true;
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupReplyTimeout))
            {
                txtBackTimeout.Text = device.BackupReplyTimeout;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupDelay))
            {
                txtBackDelay.Text = device.BackupDelay;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupRetries))
            {
                spinEditorBackRetries.Value = device.BackupRetries;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_PG_PC).PrimaryRack))
            {
                spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).PrimaryRack);
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_PG_PC).PrimarySlot))
            {
                spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).PrimarySlot);
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_PG_PC).BackupRack))
            {
                spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).BackupRack);
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device as CS7ADevice_PG_PC).BackupSlot))
            {
                spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_PG_PC).BackupSlot);
            }
            // Restores the state saved above, so nested calls unwind in order.
            initialization = (bool)ourStack.Pop();
            // Reports true whether or not one of the properties above matched.
            return true;
        }

        /// <summary>
        /// Reacts on a value changing event of the spin editor for the primary MPI/PB
        /// address of the PCT station on the NW interface.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The event data.
        /// </param>
        private void spinEditorPrimMPI_PB_Addr_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Values are checked only for user edits; updates made by the form itself while
            // initialization is set pass through.
            if (!initialization)
            {
                GetCurrentObject();
                // If no device is found, the edit is neither validated nor cancelled.
                if (device != null)
                {
                    // The designer limits the address to at most 126; the device check below
                    // applies its own rules to the text of the new value before the editor commits
                    // it.
                    if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_PG_PC).PrimaryStation, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        // Cancelling keeps the previous value in the editor, so the control and
                        // the device do not drift apart.
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts on a value changing event of the spin editor for the primary
        /// rack number on the PCT station.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The event data.
        /// </param>
        private void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // The designer caps the rack at 2; the device rules decide the rest.
                    if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_PG_PC).PrimaryRack, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts on a value changing event of the spin editor for the primary
        /// slot number on the PCT station.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The event data.
        /// </param>
        private void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // The designer caps the slot at 10; the device rules decide the rest.
                    if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_PG_PC).PrimarySlot, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts on a value changing event of the spin editor for the backup MPI/PB
        /// address of the PCT station on the NW interface.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The event data.
        /// </param>
        private void spinEditorBackMPI_PB_Addr_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Same check as for the primary address, applied to the backup station.
                    if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_PG_PC).BackupStation, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts on a value changing event of the spin editor for the backup
        /// rack number on the PCT station.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The event data.
        /// </param>
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Same check as for the primary rack, applied to the backup rack.
                    if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_PG_PC).BackupRack, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reacts on a value changing event of the spin editor for the backup
        /// slot number on the PCT station.
        /// </summary>
        /// <param name="sender">
        /// The source of the event.
        /// </param>
        /// <param name="e">
        /// The event data.
        /// </param>
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Same check as for the primary slot, applied to the backup slot.
                    if (!device.ValidatePropertyValue(true, () => (device as CS7ADevice_PG_PC).BackupSlot, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(device.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
            }
        }

        #endregion
    }
}
