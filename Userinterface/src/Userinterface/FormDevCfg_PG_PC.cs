/*
 * Provides the Telerik WinForms device form that edits a CS7ADevice_PG_PC device's primary and
 * backup station, rack and slot, plus the backup delay, retries and reply timeout, on top of the
 * shared layout of FormDevCfg_Phys. Initialize copies device values into the controls while the
 * initialization flag is set, so the ValueChanging handlers skip validation for those writes.
 * Device_PropertyValueChanged refreshes the one matching control when the model reports a change,
 * saving and restoring the flag on ourStack. Edits by the user go through
 * device.ValidatePropertyValue and are cancelled with an error box when rejected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using Telerik.WinControls;
using S7AClassLibrary;

namespace Userinterface
{
    public class FormDevCfg_PG_PC : FormDevCfg_Phys
    {
        /// <summary>
        /// Builds only the controls; no parent, logger or tree node is handed to the base, so the
        /// overload below is the one that ties the form to a device node.
        /// </summary>
        public FormDevCfg_PG_PC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the base constructor first, then InitializeComponent, which needs the base-owned
        /// group boxes and split panels to already exist.
        /// </summary>
        public FormDevCfg_PG_PC(RadFormMain parent, CErrorLogger logger, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            InitializeComponent();

            // remove "radCollapsiblePanelBackupDevice" from this.Controls and add it to the "groupBoxBackDevSettings".
            this.Controls.Remove(this.radCollapsiblePanelBackupDevice);
            // The panel is positioned by the base helper before it is re-added, so it lands inside
            // the backup group box at the computed place.
            SetPosOfCollapsiblePanelBackupDevice(this.radCollapsiblePanelBackupDevice);
            this.groupBoxBackDevSettings.Controls.Add(radCollapsiblePanelBackupDevice);
            // Starts collapsed, matching the 56-pixel height InitializeComponent gives the backup
            // group box.
            radCollapsiblePanelBackupDevice.IsExpanded = false;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; it does nothing.
        /// </summary>
        private void FormDevCfg_PG_PC_Load(object sender, EventArgs e)
        {

        }

        #region Initialization

        /// <summary>
        /// The dummy argument is ignored and the backup panel is passed to the base instead. The
        /// base call comes first so this.device is set before any property is read here.
        /// </summary>
        public override void Initialize(UInt32 deviceID, Telerik.WinControls.RadControl dummy)
        {
            try
            {
                base.Initialize(deviceID, radCollapsiblePanelBackupDevice);

                // Raised after the base call so every control assignment below is skipped by the
                // ValueChanging handlers; finally clears it even when an exception is thrown.
                this.initialization = true;

                this.textBoxBackDelay.Text        = this.device.BackupDelay;
                this.spinEditorBackRetries.Value  = this.device.BackupRetries;
                this.textBoxBackTimeout.Text      = this.device.BackupReplyTimeout;

                // The cast with as yields null for any other device type, which throws here and
                // ends in the catch block. Convert.ToDecimal on a null string gives 0, and a
                // non-numeric string throws FormatException.
                this.spinEditorPrimMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimaryStation);
                this.spinEditorPrimRack.Value           = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimaryRack);
                this.spinEditorPrimSlot.Value           = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimarySlot);

                // Replaces any other channel type with a new CS7AChannel_PG_PC_Interface built
                // from the current channel's driver object and handle.
                if (!(this.device.Channel is CS7AChannel_PG_PC_Interface))
                    this.device.Channel = new CS7AChannel_PG_PC_Interface(this.device.Channel.DrvObject, this.device.Channel.Handle);

                this.spinEditorBackMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupStation);
                this.spinEditorBackRack.Value           = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupRack);
                this.spinEditorBackSlot.Value           = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupSlot);
            }
            catch (Exception up)
            {
                // The exception is logged before the message box, and the remaining controls keep
                // whatever values they had.
                logger.LogException(up);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_PG_PC::Initialize",
                                   "",
                                   MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.initialization = false;
            }
        }

        /// <summary>
        /// The base gets the first chance; a true result means it handled the property and nothing
        /// here runs. Otherwise the flag is pushed, forced true so the control updates do not
        /// trigger validation, and popped afterwards. Example: during Initialize the flag is true,
        /// so true is pushed and restored rather than false. The method returns true whether or not
        /// a branch matched.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            if (base.Device_PropertyValueChanged(sender, e)) return true;

            this.ourStack.Push(this.initialization);
            this.initialization = true;

            #region Backup device - General settings

            // GetPropertyName takes the property name from the lambda, so each test compares
            // e.Property.Name against a real member name. Only the first matching branch runs.
            if ((e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.BackupReplyTimeout)))
            {
                this.textBoxBackTimeout.Text = this.device.BackupReplyTimeout;
            }
            else if ((e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.BackupDelay)))
            {
                this.textBoxBackDelay.Text = this.device.BackupDelay;
            }
            else if ((e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => this.device.BackupRetries)))
            {
                this.spinEditorBackRetries.Value = this.device.BackupRetries;
            }

            // Properties of device object.
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_PG_PC).PrimaryRack))
            {
                this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimaryRack);
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_PG_PC).PrimarySlot))
            {
                this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).PrimarySlot);
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_PG_PC).BackupRack))
            {
                this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupRack);
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_PG_PC).BackupSlot))
            {
                this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_PG_PC).BackupSlot);
            }

            #endregion Backup device - General settings

            // Restores the value saved at entry instead of writing false, so an outer caller that
            // had the flag set keeps it set.
            this.initialization = (bool)this.ourStack.Pop();

            return true;
        }
        #endregion Initialization

        #region Properties

        /// <summary>
        /// Lets base-class code reach this form's backup panel.
        /// </summary>
        public override Telerik.WinControls.UI.RadCollapsiblePanel CollapsiblePanelBackupDevice { get { return radCollapsiblePanelBackupDevice; } }

#endregion Properties

        /// <summary>
        /// Programmatic writes made while initialization is true pass without validation.
        /// GetCurrentObject is called before the null check, so this.device is read after it. When
        /// device is null, e.Cancel is left as is and the change goes through. A rejected value
        /// shows an error and cancels, so the editor keeps its old value.
        /// </summary>
        private void spinEditorPrimMPI_PB_Addr_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_PG_PC).PrimaryStation, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary MPI/PB Address value is invalid!",
                                           "",
                                           MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the primary rack; the editor's Maximum is 2.
        /// </summary>
        private void spinEditorPrimRack_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_PG_PC).PrimaryRack, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary Rack value is invalid!",
                                           "",
                                           MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }


        /// <summary>
        /// Same pattern for the primary slot; the editor's Maximum is 10.
        /// </summary>
        private void spinEditorPrimSlot_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_PG_PC).PrimarySlot, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary Slot value is invalid!",
                                           "",
                                           MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        #region Backup device - General settings

        /// <summary>
        /// Same pattern for the backup station. This is the only editor here that sets Minimum,
        /// which is -1 in decimal's int[] form with the sign bit set.
        /// </summary>
        private void spinEditorBackMPI_PB_Addr_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_PG_PC).BackupStation, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup MPI/PB Address value is invalid!",
                                           "",
                                           MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the backup rack, with Maximum 2.
        /// </summary>
        private void spinEditorBackRack_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_PG_PC).BackupRack, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup Rack value is invalid!",
                                           "",
                                           MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the backup slot, with Maximum 10.
        /// </summary>
        private void spinEditorBackSlot_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            if (!this.initialization)
            {
                this.GetCurrentObject();

                if (this.device != null)
                {
                    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_PG_PC).BackupSlot, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Backup Slot value is invalid!",
                                           "",
                                           MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Validation of retries is left entirely to the base handler.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            Base_spinEditorBackRetries_ValueChanging(sender, e);
        }

        /// <summary>
        /// Delay validation is left to the base handler; for a Validating event, setting e.Cancel
        /// keeps focus in the box.
        /// </summary>
        private void textBoxBackDelay_Validating(object sender, CancelEventArgs e)
        {
            Base_textBoxBackDelay_Validating(sender, e);
        }

        #endregion Backup device - General settings

        #region Controls

        /// <summary>
        /// Disposes the components container only when called from Dispose() and it is non-null,
        /// then lets the base release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out this form's controls and also resizes base-owned containers such as
        /// the split panels and group boxes, all inside BeginInit/SuspendLayout pairs. The primary
        /// labels are placed by position: lblPrimSlot, showing "Rack:", sits before
        /// spinEditorPrimRack, and lblPrimRack, showing "Slot:", sits before spinEditorPrimSlot.
        /// The backup panel is added to the backup group box here and placed again by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPrimMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.spinEditorBackMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblBackMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).BeginInit();
            this.grpPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).BeginInit();
            this.groupBoxBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.radCollapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrimDevSettings
            // 
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimMPI_PB_Address);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimSlot);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimRack);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimRack);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimSlot);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimMPI_PB_Addr);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimMPI_PB_Addr, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimSlot, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRack, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimRack, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimSlot, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimMPI_PB_Address, 0);
            // 
            // groupBoxBackDevSettings
            // 
            this.groupBoxBackDevSettings.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
            this.groupBoxBackDevSettings.Controls.SetChildIndex(this.checkBoxBackupEnabled, 0);
            this.groupBoxBackDevSettings.Controls.SetChildIndex(this.radCollapsiblePanelBackupDevice, 0);
            // 
            // groupBoxDataBlockList
            // 
            this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 286);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(912, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Size = new System.Drawing.Size(912, 360);
            splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 360);
            splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -176);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 364);
            this.splitPanel2.Size = new System.Drawing.Size(912, 454);
            splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 149);
            splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.08612441F);
            splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 176);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(912, 818);
            // 
            // lblPrimMPI_PB_Addr
            // 
            this.lblPrimMPI_PB_Addr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimMPI_PB_Addr.Location = new System.Drawing.Point(13, 26);
            this.lblPrimMPI_PB_Addr.Name = "lblPrimMPI_PB_Addr";
            this.lblPrimMPI_PB_Addr.Size = new System.Drawing.Size(85, 17);
            this.lblPrimMPI_PB_Addr.TabIndex = 42;
            this.lblPrimMPI_PB_Addr.Text = "MPI/PB Addr.:";
            // 
            // spinEditorPrimSlot
            // 
            this.spinEditorPrimSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimSlot.Location = new System.Drawing.Point(339, 24);
            this.spinEditorPrimSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.Name = "spinEditorPrimSlot";
            this.spinEditorPrimSlot.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimSlot.TabIndex = 46;
            this.spinEditorPrimSlot.TabStop = false;
            this.spinEditorPrimSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimSlot_ValueChanging);
            // 
            // lblPrimRack
            // 
            this.lblPrimRack.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimRack.Location = new System.Drawing.Point(301, 26);
            this.lblPrimRack.Name = "lblPrimRack";
            this.lblPrimRack.Size = new System.Drawing.Size(31, 17);
            this.lblPrimRack.TabIndex = 45;
            this.lblPrimRack.Text = "Slot:";
            // 
            // spinEditorPrimRack
            // 
            this.spinEditorPrimRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimRack.Location = new System.Drawing.Point(229, 24);
            this.spinEditorPrimRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.Name = "spinEditorPrimRack";
            this.spinEditorPrimRack.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimRack.TabIndex = 44;
            this.spinEditorPrimRack.TabStop = false;
            this.spinEditorPrimRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimRack_ValueChanging);
            // 
            // lblPrimSlot
            // 
            this.lblPrimSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimSlot.Location = new System.Drawing.Point(185, 26);
            this.lblPrimSlot.Name = "lblPrimSlot";
            this.lblPrimSlot.Size = new System.Drawing.Size(38, 17);
            this.lblPrimSlot.TabIndex = 43;
            this.lblPrimSlot.Text = "Rack:";
            // 
            // spinEditorPrimMPI_PB_Address
            // 
            this.spinEditorPrimMPI_PB_Address.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimMPI_PB_Address.Location = new System.Drawing.Point(108, 24);
            this.spinEditorPrimMPI_PB_Address.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Address.Name = "radSpinEditorPrimMPI_PB_Address";
            this.spinEditorPrimMPI_PB_Address.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimMPI_PB_Address.TabIndex = 47;
            this.spinEditorPrimMPI_PB_Address.TabStop = false;
            this.spinEditorPrimMPI_PB_Address.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Address.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimMPI_PB_Addr_ValueChanging);
            // 
            // radCollapsiblePanelBackupDevice
            // 
            this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(100, 0);
            this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
            this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new Rectangle(100, 0, 768, 130);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackMPI_PB_Address);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackMPI_PB_Addr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(766, 102);
            this.radCollapsiblePanelBackupDevice.ShowHeaderLine = false;
            this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 130);
            this.radCollapsiblePanelBackupDevice.TabIndex = 48;
            this.radCollapsiblePanelBackupDevice.Text = "Backup Device Settings";
            // 
            // spinEditorBackMPI_PB_Address
            // 
            this.spinEditorBackMPI_PB_Address.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackMPI_PB_Address.Location = new System.Drawing.Point(100, 6);
            this.spinEditorBackMPI_PB_Address.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Address.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditorBackMPI_PB_Address.Name = "spinEditorBackMPI_PB_Address";
            this.spinEditorBackMPI_PB_Address.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackMPI_PB_Address.TabIndex = 55;
            this.spinEditorBackMPI_PB_Address.TabStop = false;
            this.spinEditorBackMPI_PB_Address.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Address.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackMPI_PB_Addr_ValueChanging);
            // 
            // spinEditorBackSlot
            // 
            this.spinEditorBackSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackSlot.Location = new System.Drawing.Point(327, 6);
            this.spinEditorBackSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.Name = "spinEditorBackSlot";
            this.spinEditorBackSlot.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackSlot.TabIndex = 54;
            this.spinEditorBackSlot.TabStop = false;
            this.spinEditorBackSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackSlot_ValueChanging);
            // 
            // spinEditorBackRack
            // 
            this.spinEditorBackRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRack.Location = new System.Drawing.Point(217, 6);
            this.spinEditorBackRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.Name = "spinEditorBackRack";
            this.spinEditorBackRack.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackRack.TabIndex = 52;
            this.spinEditorBackRack.TabStop = false;
            this.spinEditorBackRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRack_ValueChanging);
            // 
            // textBoxBackDelay
            // 
            this.textBoxBackDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDelay.Location = new System.Drawing.Point(701, 72);
            this.textBoxBackDelay.MaxLength = 4;
            this.textBoxBackDelay.Name = "textBoxBackDelay";
            this.textBoxBackDelay.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackDelay.TabIndex = 49;
            this.textBoxBackDelay.Validating += new CancelEventHandler(this.textBoxBackDelay_Validating);
            // 
            // textBoxBackTimeout
            // 
            this.textBoxBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackTimeout.Location = new System.Drawing.Point(701, 6);
            this.textBoxBackTimeout.Name = "textBoxBackTimeout";
            this.textBoxBackTimeout.ReadOnly = true;
            this.textBoxBackTimeout.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackTimeout.TabIndex = 48;
            // 
            // spinEditorBackRetries
            // 
            this.spinEditorBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRetries.Location = new System.Drawing.Point(701, 39);
            this.spinEditorBackRetries.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.Name = "spinEditorBackRetries";
            this.spinEditorBackRetries.Size = new System.Drawing.Size(59, 19);
            this.spinEditorBackRetries.TabIndex = 26;
            this.spinEditorBackRetries.TabStop = false;
            this.spinEditorBackRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRetries_ValueChanging);
            // 
            // lblBackRetries
            // 
            this.lblBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRetries.Location = new System.Drawing.Point(644, 41);
            this.lblBackRetries.Name = "lblBackRetries";
            this.lblBackRetries.Size = new System.Drawing.Size(49, 17);
            this.lblBackRetries.TabIndex = 22;
            this.lblBackRetries.Text = "Retries:";
            // 
            // lblBackMPI_PB_Addr
            // 
            this.lblBackMPI_PB_Addr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBackMPI_PB_Addr.Location = new System.Drawing.Point(1, 8);
            this.lblBackMPI_PB_Addr.Name = "lblBackMPI_PB_Addr";
            this.lblBackMPI_PB_Addr.Size = new System.Drawing.Size(101, 17);
            this.lblBackMPI_PB_Addr.TabIndex = 50;
            this.lblBackMPI_PB_Addr.Text = "MPI/PB Address:";
            // 
            // lblBackRack
            // 
            this.lblBackRack.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRack.Location = new System.Drawing.Point(173, 8);
            this.lblBackRack.Name = "lblBackRack";
            this.lblBackRack.Size = new System.Drawing.Size(38, 17);
            this.lblBackRack.TabIndex = 51;
            this.lblBackRack.Text = "Rack:";
            // 
            // lblBackSlot
            // 
            this.lblBackSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackSlot.Location = new System.Drawing.Point(289, 8);
            this.lblBackSlot.Name = "lblBackSlot";
            this.lblBackSlot.Size = new System.Drawing.Size(31, 17);
            this.lblBackSlot.TabIndex = 53;
            this.lblBackSlot.Text = "Slot:";
            // 
            // lblBackTimeout
            // 
            this.lblBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackTimeout.Location = new System.Drawing.Point(644, 8);
            this.lblBackTimeout.Name = "lblBackTimeout";
            this.lblBackTimeout.Size = new System.Drawing.Size(55, 17);
            this.lblBackTimeout.TabIndex = 23;
            this.lblBackTimeout.Text = "Timeout:";
            // 
            // lblBackDelay
            // 
            this.lblBackDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackDelay.Location = new System.Drawing.Point(644, 74);
            this.lblBackDelay.Name = "lblBackDelay";
            this.lblBackDelay.Size = new System.Drawing.Size(42, 17);
            this.lblBackDelay.TabIndex = 24;
            this.lblBackDelay.Text = "Delay:";
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(629, 4);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator3.Size = new System.Drawing.Size(31, 88);
            this.radSeparator3.TabIndex = 21;
            this.radSeparator3.Text = "radSeparator3";
            // 
            // FormDevCfg_PG_PC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(912, 818);
            this.Name = "FormDevCfg_PG_PC";
            this.RootElement.ApplyShapeToControl = true;
            this.Load += new System.EventHandler(this.FormDevCfg_PG_PC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).EndInit();
            this.grpPrimDevSettings.ResumeLayout(false);
            this.grpPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).EndInit();
            this.groupBoxBackDevSettings.ResumeLayout(false);
            this.groupBoxBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).EndInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.radCollapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).EndInit();
            this.radCollapsiblePanelBackupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposed in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadLabel lblPrimMPI_PB_Addr;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimSlot;
        private Telerik.WinControls.UI.RadLabel lblPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRack;
        private Telerik.WinControls.UI.RadLabel lblPrimSlot;
        /// <summary>
        /// Primary station editor; its range is 0 to 126.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimMPI_PB_Address;
        /// <summary>
        /// Moved into the backup group box by the constructor, passed to base.Initialize, and
        /// exposed through CollapsiblePanelBackupDevice.
        /// </summary>
        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanelBackupDevice;
        /// <summary>
        /// Limited to 4 characters and checked on Validating through the base handler.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox textBoxBackDelay;
        /// <summary>
        /// Read-only; it only shows BackupReplyTimeout from the device.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox textBoxBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackDelay;
        /// <summary>
        /// Range 0 to 10; changes go through the base ValueChanging handler.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackRetries;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        /// <summary>
        /// Backup station editor with range -1 to 126.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackMPI_PB_Address;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackSlot;
        private Telerik.WinControls.UI.RadLabel lblBackSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRack;
        private Telerik.WinControls.UI.RadLabel lblBackRack;
        private Telerik.WinControls.UI.RadLabel lblBackMPI_PB_Addr;
        
#endregion Controls
    }
}
