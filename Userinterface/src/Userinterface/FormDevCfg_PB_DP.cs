/*
 * Shows the settings of one device in a form built on FormDevCfg_Phys. It adds a read-only cifX
 * channel field and a collapsed panel of backup-device controls, which the constructor moves into
 * the base form's backup group box. Initialize passes that panel to the base initialization, then
 * fills the backup fields and channel field from the device and replaces a plain channel with a
 * CS7AChannel_DP_CIFX_CIF50. Device_PropertyValueChanged lets the base handle a change first; if
 * the base does not, it refreshes the one control that matches the property. Both methods keep the
 * shared initialization flag raised while they write to controls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Linq.Expressions;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.Layouts;
using S7AClassLibrary;

namespace Userinterface
{
    public class FormDevCfg_PB_DP : FormDevCfg_Phys
    {
        private System.ComponentModel.IContainer components;
        private RadLabel lblPrimCIFXChannel;
        private RadTextBox textBoxCifxChannel;
        private RadCollapsiblePanel radCollapsiblePanelBackupDevice;
        private RadSpinEditor spinEditorBackMPI_PB_Address;
        private RadSpinEditor spinEditorBackSlot;
        private RadSpinEditor spinEditorBackRack;
        private RadTextBox textBoxBackDelay;
        private RadTextBox textBoxBackTimeout;
        private RadSpinEditor spinEditorBackRetries;
        private RadLabel lblBackTimeout;
        private RadLabel lblBackRetries;
        private RadLabel lblBackDelay;
        private RadLabel lblBackMPI_PB_Addr;
        private RadLabel lblBackRack;
        private RadLabel lblBackSlot;

        /// <summary>
        /// Builds only the controls. The parent, logger and tree node are not set here, and the
        /// panel is not moved into the backup group box as the other constructor does.
        /// </summary>
        public FormDevCfg_PB_DP()
        {
            InitializeComponent();
        }

        /// <summary> Constructor
        /// Parameter: parent                   Reference to MDI-parent 
        ///            logger                   Reference to object of ErrorLogger
        ///            objectTreeViewNode       Reference to object of RadTreeViewNode
        /// </summary>
        public FormDevCfg_PB_DP( RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            // Must run first, because it creates radCollapsiblePanelBackupDevice, which the steps
            // below move into groupBoxBackDevSettings.
            InitializeComponent();

            // Remove collapsible panel on this tab because device device configuration
            // takes place on the radCollapsiblePanelDevice / External device will be grayed out
            this.Controls.Remove(radCollapsiblePanelBackupDevice);

            // Disable checkbox for backup device on this page 
            checkBoxBackupEnabled.Enabled = false;

            // Set Position of panel contained device properties to default position in parent
            // and to its primary device (desc. in the base class FormDevCfg_Phys) 
            // Call this first.
            SetPosOfCollapsiblePanelBackupDevice(radCollapsiblePanelBackupDevice);

            // Add collapse panel in contained device to base class staic object for common usage
            groupBoxBackDevSettings.Controls.Add(radCollapsiblePanelBackupDevice);
            // Collapsed after it is moved, so only its 21-pixel header shows in the group box.
            radCollapsiblePanelBackupDevice.IsExpanded = false;  // collapse
        }

        /// <summary> Initialize device window</summary>
        /// Parameter: deviceID Device ID for initialisation
        /// Parameter: dummy    Not used; the collapsible panel of this window is used for initialisation
        public override void Initialize(uint deviceID, RadControl dummy)
        {
            // Any exception is logged and shown in a message box rather than passed to the caller,
            // and the finally block always clears the flag.
            try
            {
                // Collapsible panel of this window is used for initialisation
                base.Initialize(deviceID, radCollapsiblePanelBackupDevice);
 
                // Raised only after the base call returns, so the control writes below count as
                // initialization and not as user edits.
                initialization = true; // mutual exclusion to event handlers

                // Backup settings of the device
                textBoxBackDelay.Text = device.BackupDelay;
                spinEditorBackRetries.Value = device.BackupRetries;
                textBoxBackTimeout.Text = device.BackupReplyTimeout;

                // If device is not a CS7ADevice_DP_CIFX_CIF50, the `as` cast gives null and the
                // resulting exception lands in the catch below.
                textBoxCifxChannel.Text = (device as CS7ADevice_DP_CIFX_CIF50).PrimaryStation.ToString();
 
                #region Upgrade for existing configuration - begin
                // upgrade if not already upgraded from CS7AChannel to CS7AChannel_DP_CIFX_CIF50 
                if (!(device.Channel is CS7AChannel_DP_CIFX_CIF50))
                {
                    // Wraps the existing driver object and handle in the new channel type. The
                    // type check skips this when the channel is already that type, so calling
                    // Initialize again does not wrap it a second time.
                    device.Channel = new CS7AChannel_DP_CIFX_CIF50(device.Channel.DrvObject, device.Channel.Handle);
                }
                #endregion Upgrade for existing configuration - end
            }
            catch (Exception ex)
            {
                // log to error logfile
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_PB_DP::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                initialization = false;
            }
        }
              
        #region CS7ADevice Event Handlers - begin

        /// <summary> Reset some properties, if they might assume invalid values</summary>
        /// Parameter: sender Object of type generic: string, bool or char
        ///            e      Event args extended by new field Name
        protected override bool Device_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // If the base handled the property, its controls are already updated and nothing here
            // runs.
            if (base.Device_PropertyValueChanged(sender, e) == true)
            {
                // base class has done the update
                return true;
            }

            // The previous flag value is pushed rather than overwritten, so a change that arrives
            // while Initialize is running leaves the flag raised when it finishes.
            ourStack.Push(initialization);
            initialization = true; // mutual exclusion to event handlers

            // Check for special property assignments;
            if (e.Property.Name == CS7ADevice_SimTelegram.GetPropertyName<string>(() => device.BackupReplyTimeout))
            {
                // overwrite text box with time coming from generic events coming from device
                textBoxBackTimeout.Text = device.BackupReplyTimeout;
            }
            else if (e.Property.Name == CS7ADevice_SimTelegram.GetPropertyName<string>(() => device.BackupDelay))
            {
                // overwrite text box with time coming from generic events coming from device
                textBoxBackDelay.Text = device.BackupDelay;
            }
            else if (e.Property.Name == CS7ADevice_SimTelegram.GetPropertyName<int>(() => device.BackupRetries))
            {
                // overwrite spin editor with retries coming from generic events coming from device
                spinEditorBackRetries.Value = device.BackupRetries;
            }
            else if (e.Property.Name == CS7ADevice_SimTelegram.GetPropertyName<string>(() => (device as CS7ADevice_DP_CIFX_CIF50).PrimaryStation))
            {
                // overwrite text box with CIF doesn't provide telegrams for more than one primary station
                textBoxCifxChannel.Text = (device as CS7ADevice_DP_CIFX_CIF50).PrimaryStation.ToString();
            }

            // Restores the pushed value. Push and pop must stay paired on every path, since the
            // method has no try/finally.
            initialization = (bool)ourStack.Pop();
            // Returns true even when no property matched.
            return true;  // stop invoking until handled in derivated class
        }

        #endregion CS7ADevice Event Handlers - end

        /// <summary>
        /// Returns null although this form owns a backup panel, so callers that use this property
        /// act as if there were no backup device.
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            get
            {
                // A backup device is not present
                return null;
            }
        }

        /// <summary> Components for this window
        /// Parameter: disposing set, if caller disposes this window
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose; the base dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts the layout of the inherited base controls and builds the backup panel. The
        /// address spinner allows -1 to 126, because the sign bit in the Minimum decimal makes it
        /// -1. Rack allows 0 to 2, slot and retries 0 to 10, and the delay box takes at most 4
        /// characters. The channel and timeout boxes are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPrimCIFXChannel = new Telerik.WinControls.UI.RadLabel();
            this.textBoxCifxChannel = new Telerik.WinControls.UI.RadTextBox();
            this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.spinEditorBackMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
            this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
            this.lblBackMPI_PB_Addr = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimCIFXChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCifxChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.radCollapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrimDevSettings
            // 
            this.grpPrimDevSettings.Controls.Add(this.textBoxCifxChannel);
            this.grpPrimDevSettings.Controls.Add(this.lblPrimCIFXChannel);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.lblPrimCIFXChannel, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxCifxChannel, 0);
            // 
            // groupBoxBackDevSettings
            // 
            this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
            // 
            // groupBoxDataBlockList
            // 
            this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 288);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(912, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.splitPanel1.Size = new System.Drawing.Size(912, 362);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 362);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -174);
            this.splitPanel1.Controls.SetChildIndex(this.grpPrimDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxBackDevSettings, 0);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxDataBlockList, 0);
            this.splitPanel1.Controls.SetChildIndex(this.radCollapsiblePanelBackupDevice, 0);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 366);
            this.splitPanel2.Size = new System.Drawing.Size(912, 452);
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 151);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.002217295F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 174);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(912, 818);
            // 
            // lblPrimCIFXChannel
            // 
            this.lblPrimCIFXChannel.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimCIFXChannel.Location = new System.Drawing.Point(13, 26);
            this.lblPrimCIFXChannel.Name = "lblPrimCIFXChannel";
            this.lblPrimCIFXChannel.Size = new System.Drawing.Size(80, 17);
            this.lblPrimCIFXChannel.TabIndex = 57;
            this.lblPrimCIFXChannel.Text = "cifX Channel:";
            // 
            // textBoxCifxChannel
            // 
            this.textBoxCifxChannel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCifxChannel.Location = new System.Drawing.Point(98, 24);
            this.textBoxCifxChannel.Name = "textBoxCifxChannel";
            this.textBoxCifxChannel.ReadOnly = true;
            this.textBoxCifxChannel.Size = new System.Drawing.Size(70, 19);
            this.textBoxCifxChannel.TabIndex = 58;
            // 
            // radCollapsiblePanelBackupDevice
            // 
            this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCollapsiblePanelBackupDevice.IsExpanded = false;
            this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(70, 217);
            this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
            this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(70, 217, 768, 130);
            // 
            // radCollapsiblePanelBackupDevice.PanelContainer
            // 
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackMPI_PB_Address);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackMPI_PB_Addr);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRack);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSlot);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.radCollapsiblePanelBackupDevice.ShowHeaderLine = false;
            this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 21);
            this.radCollapsiblePanelBackupDevice.TabIndex = 59;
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
            // 
            // textBoxBackDelay
            // 
            this.textBoxBackDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDelay.Location = new System.Drawing.Point(701, 72);
            this.textBoxBackDelay.MaxLength = 4;
            this.textBoxBackDelay.Name = "textBoxBackDelay";
            this.textBoxBackDelay.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackDelay.TabIndex = 49;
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
            // lblBackRetries
            // 
            this.lblBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackRetries.Location = new System.Drawing.Point(644, 41);
            this.lblBackRetries.Name = "lblBackRetries";
            this.lblBackRetries.Size = new System.Drawing.Size(49, 17);
            this.lblBackRetries.TabIndex = 22;
            this.lblBackRetries.Text = "Retries:";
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
            // FormDevCfg_PB_DP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 818);
            this.Name = "FormDevCfg_PB_DP";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "FormDevCfg_PB_DP";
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
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimCIFXChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCifxChannel)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
