/*
 * Extends the physical-device configuration form for S7 over TCP. It adds an editable DB number
 * column to the data block grid and hosts primary and backup settings controls plus a statistics
 * control. It also listens to the device's channel for connection type changes. Initialize must
 * run before the property-change handlers, because it binds the device and the settings controls.
 * All handlers share the initialization flag, saved and restored through ourStack, which makes
 * gridViewDataBlocks_ValueChanging ignore cell writes made by the code itself. User edits to the
 * DB number or start index are checked as a combined "DB.index" start address before they reach
 * the data block.
 */
using S7AClassLibrary;
using BriraVan;
using ICSErrorLogger;
using EvraBex;
using ICSUserinterface;
using ICSUserinterface.BaseForms;
using ICSUserinterface.CustomControls;
using S7AUserinterface.DeviceForms;
using S7AUserinterface.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using TSM = Telerik.WinControls.UI.Docking;

namespace S7AUserinterface
{
    public class CS7AFormDevCfg_TCP_S7 : CS7AFormDevCfg_Phys
    {
        #region Protected fields

        /// <summary>
        /// Serves both as the grid column's Name and as the key for looking up the DB number cell
        /// in each data block row.
        /// </summary>
        protected const string CN_DB_DB_NO = "BlockDBNo";

        #endregion

        #region Private fields

        /// <summary>
        /// Created in AddSpecificColumnsToGridView and limited to whole numbers from 0 to 65535.
        /// </summary>
        protected GridViewDecimalColumn gridViewDecimalColumnDBNo;

        private Telerik.WinControls.UI.RadSeparator separator3;
        private Telerik.WinControls.UI.RadButton btnSymbolDocWindow;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private S7AUserinterface.DeviceForms.CS7AUserControlDevStat_S7_TCP userControlDevStat_S7_TCP;
        private S7AUserinterface.DeviceForms.CS7AUserControlDevCfg_S7_TCP_Prim ucDevSettingsPrim;
        private S7AUserinterface.DeviceForms.CS7AUserControlDevCfg_S7_TCP_Back ucDevSettingsBack;

        private bool connectionTypeChangedEventWired = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors and destructor

        /// <summary>
        /// Builds only the controls; unlike the other constructor, it neither moves the backup
        /// panel nor registers help contexts.
        /// </summary>
        public CS7AFormDevCfg_TCP_S7()
        {
            InitializeComponent();
        }
        public CS7AFormDevCfg_TCP_S7(CS7AFormMain parent)
            : base(parent)
        {
            connectionTypeChangedEventWired = false;
            InitializeComponent();

            // Moves the backup device panel from the form into the backup settings group box,
            // after InitializeComponent has put ucDevSettingsBack inside it, and shows it
            // collapsed at first.
            Controls.Remove(collapsiblePanelBackupDevice);
            gbBackDevSettings.Controls.Add(collapsiblePanelBackupDevice);
            collapsiblePanelBackupDevice.IsExpanded = false;

            // Help context Ids
            string helpContext = "S7_TCP";
            // The form and each hosted control register the same help context, so they all open
            // the same help topic.
            AddHelpControls(helpContext);
            userControlDevStat_S7_TCP.AddHelpControls(helpContext);
            ucDevSettingsPrim.AddHelpControls(helpContext);
            ucDevSettingsBack.AddHelpControls(helpContext);
        }

        #endregion

        #region View initialization

        /// <summary>
        /// Initializes the view with the given device.
        /// </summary>
        public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                // Held true for the whole initialization so grid value-change events are ignored.
                // The finally block resets it to false directly instead of popping a saved value.
                initialization = true;

                // Detach from the channel of the previously shown device, if any.
                if (device != null && device.Channel != null)
                {
                    // Must happen before base.Initialize replaces device; otherwise the old
                    // channel would keep calling into this form.
                    device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                }

                // Call the base initialization next.
                base.Initialize(deviceID, objectTreeViewNode, collapsiblePanelBackupDevice);
                // Both settings controls receive the same device cast to
                // IS7ADeviceSettings_TCP_S7. If the cast fails, the exception is caught below, the
                // error is logged, and the second control stays uninitialized.
                ucDevSettingsPrim.Initialize((IS7ADeviceSettings_TCP_S7)device, parent, deviceID);
                ucDevSettingsBack.Initialize((IS7ADeviceSettings_TCP_S7)device, parent, deviceID);

                if (device.Channel != null)
                {
                    // Removing the handler before adding it leaves a single subscription, even if
                    // the new device shares the previous channel.
                    device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                    device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged to the viewer and not rethrown; the finally block still clears
                // the flag.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
            finally
            {
                initialization = false;
            }
        }
        /// <summary>
        /// Statistics updates go straight to the hosted statistics control, which does all of the
        /// display work.
        /// </summary>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            userControlDevStat_S7_TCP.ProcessStatisticsObject(s7aObject, requestType);
        }
        /// <summary>
        /// The base columns are added first so that index 1 below places the DB number column right
        /// after the first grid column.
        /// </summary>
        protected override void AddSpecificColumnsToGridView()
        {
            // Call the seconday device grid view columns first (meant to be the base).
            base.AddSpecificColumnsToGridView();

            // Setup the DB number column.
            gridViewDecimalColumnDBNo = new GridViewDecimalColumn
            {
                Name = CN_DB_DB_NO,
                HeaderText = Strings.HeaderText_DB_No,
                Width = 50,
                TextAlignment = ContentAlignment.MiddleRight,
                Minimum = 0,
                Maximum = 65535,
                DecimalPlaces = 0
            };
            // For example, with base columns [Name, Start, End], the grid becomes [Name, DB No,
            // Start, End].
            gridViewDataBlocks.MasterTemplate.Columns.Insert(1, gridViewDecimalColumnDBNo);


            // Manage the data block column groups.
            columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Insert(1, gridViewDataBlocks.Columns[CN_DB_DB_NO].Name);
            // Column group 1 gets the same position, so the grouped header lines up with the new
            // column.
            gridViewDataBlocks.Columns[CN_DB_DB_NO].WrapText = true;
        }
        /// <summary>
        /// Returns true whether or not anything handled the change. If the base did not handle it,
        /// the primary settings control is tried first, and the backup control only when the
        /// primary returns false.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Call the inherited method first.
            if (base.Device_PropertyValueChanged(sender, e))
            {
                // Call successful. Exit method.
                return true;
            }

            // Manage changed DB device properties.
            ourStack.Push(initialization);
            // Pushing the flag lets nested calls that also set it restore the caller's value
            // rather than forcing false.
            initialization = true;

            if (ucDevSettingsPrim.Device_PropertyValueChanged(sender, e) == false)
            {
                ucDevSettingsBack.Device_PropertyValueChanged(sender, e);
            }
            initialization = (bool)ourStack.Pop();

            // Indicates success.
            return true;
        }
        /// <summary>
        /// The base sets the generic cells first; this override only fills the DB number cell.
        /// </summary>
        protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CICSDrvObjectBase dataBlock)
        {
            try
            {
                // Call the inherited method first.
                base.SetSpecificDataBlockProperties(dataBlockRow, dataBlock);

                // Disable any event handlers while setting up the form's controls.
                ourStack.Push(initialization);
                // Suppresses grid value-change handling while the DB cell is written
                // programmatically.
                initialization = true;

                // Rows holding other data block types keep the DB cell exactly as the base left
                // it.
                if (dataBlock is CS7ADataBlock_PhysS7_TCP_IP)
                {
                    InitializeDB_Cell(dataBlockRow.Cells[CN_DB_DB_NO], dataBlock as CS7ADataBlock_PhysS7_TCP_IP);
                }

            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
            finally
            {
                // Re-initialize the initialization flag.
                initialization = (bool)ourStack.Pop();
            }
        }
        #endregion View initialization

        #region Property change event handlers

        /// <summary>
        /// Returns false only when the row is found, the base did not handle the property, and the
        /// property is not DBNumber. A data block with no matching row returns true without
        /// changes.
        /// </summary>
        protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Return value.
            bool rValue = true;

            ourStack.Push(initialization);
            initialization = true;

            // Obtain the data block that changed.
            CS7ADataBlock_PhysS7_TCP_IP dataBlock = parent.GetObjectByID(e.ObjectID) as CS7ADataBlock_PhysS7_TCP_IP;
            // Find the data block row.
            GridViewRowInfo dataBlockRow = null;
            // The row is found by reference comparison of each row's Tag with the data block, so
            // the search is linear in the number of rows.
            foreach (GridViewRowInfo row in this.gridViewDataBlocks.Rows)
            {
                if (row.Tag == dataBlock)
                {
                    dataBlockRow = row;
                    break;
                }
            }
            // Validate the data block has been located.
            if (dataBlockRow != null)
            {
                // Let the base method manage all generic properties first.
                if (!base.DataBlock_PropertyValueChanged(sender, e))
                {
                    // Primary DB Block specific properties.
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => dataBlock.DBNumber))
                    {
                        // Setup the DB#
                        this.InitializeDB_Cell(dataBlockRow.Cells[CN_DB_DB_NO], dataBlock);
                    }
                    else
                    {
                        // Tells the caller that neither this class nor its base recognised the
                        // property.
                        rValue = false;
                    }
                }

                // Manage Memory Area changes that affect the Data Block number.
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => dataBlock.MemArea))
                {
                    // Runs even when the base handled the change. For example, switching MemArea
                    // away from DB clears the DB cell and makes it read-only, and switching back
                    // restores DBNumber and editability.
                    InitializeDB_Cell(dataBlockRow.Cells[CN_DB_DB_NO], dataBlock);
                }
            }

            // Re-initialize the initialization flag.
            initialization = (bool)ourStack.Pop();

            // Callback success.
            return rValue;
        }
        /// <summary>
        /// Only user edits are processed; while initialization is true the event passes through
        /// untouched. The data block comes from the current row's Tag.
        /// </summary>
        protected override void gridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    string columnName = CGuiUtils.GetGridViewColumnName(sender);
                    CS7ADataBlock_PhysS7_TCP_IP dataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock_PhysS7_TCP_IP;
                    if (dataBlock != null)
                    {
                        switch (columnName)
                        {
                            case CN_DB_DB_NO:
                                // In memory areas other than DB, a DB number edit is neither
                                // validated nor passed to the base.
                                if (dataBlock.MemArea == CICSDrvDataBlock.EMemArea_t.DB)
                                {
                                    // For example, typing 12 with StartIndex 4 validates "12.4" as
                                    // the start address.
                                    string temp = $"{Convert.ToInt32(e.NewValue)}.{dataBlock.StartIndex}";

                                    if (dataBlock.ValidatePropertyValue(true, () => dataBlock.StartAddress, temp))
                                    {
                                        dataBlock.SetPropertyValue(() => dataBlock.DBNumber, dataBlock.DBNumber);
                                    }
                                    else
                                    {
                                        parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
                                        // Cancelling the edit keeps the old cell value; the data
                                        // block's error list is shown first.
                                        e.Cancel = true;
                                    }
                                }
                                break;
                            case CN_DB_START_INDEX:
                                if (dataBlock.MemArea == CICSDrvDataBlock.EMemArea_t.DB)
                                {
                                    // For example, typing 8 with DBNumber 12 validates "12.8".
                                    string temp = $"{dataBlock.DBNumber}.{Convert.ToInt32(e.NewValue)}";

                                    if (dataBlock.ValidatePropertyValue(true, () => dataBlock.StartAddress, temp))
                                    {
                                        dataBlock.SetPropertyValue(() => dataBlock.StartIndex, dataBlock.StartIndex);
                                        // EndAddress is read back before EndIndex is copied into
                                        // the row's end-index cell, so the end cell is refreshed
                                        // along with the start.
                                        dataBlock.GetPropertyValue(() => dataBlock.EndAddress);

                                        gridViewDataBlocks.CurrentRow.Cells[CN_DB_END_INDEX].Value = dataBlock.EndIndex;
                                        dataBlock.SetPropertyValue(() => dataBlock.EndIndex, dataBlock.EndIndex);
                                    }
                                    else
                                    {
                                        parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
                                        e.Cancel = true;
                                    }
                                }
                                else
                                {
                                    // Start index edits outside the DB area follow the base
                                    // class's generic handling.
                                    base.gridViewDataBlocks_ValueChanging(sender, e);
                                }

                                break;
                            default:
                                base.gridViewDataBlocks_ValueChanging(sender, e);
                                break;
                        }
                    }
                    else
                    {
                        // A current row without a TCP data block is logged to both the error
                        // logger and the viewer, and the edit is not cancelled.
                        string error = CErrorLogger.GetGenericError();
                        CErrorLogger.LogError(error);
                        CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, error, null);
                    }
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Initializes the device's specific view values (like the DB number) with the actual device values (TS7Device).
        /// </summary>
        private void InitializeDB_Cell(GridViewCellInfo cell, CS7ADataBlock_PhysS7_TCP_IP dataBlock)
        {
            // Only the DB memory area has a meaningful DB number: there the cell is editable and
            // shows DBNumber, otherwise it is emptied and read-only. Exceptions are logged and the
            // saved flag is still restored.
            try
            {
                // Disable any event handlers while setting up the form's controls.
                ourStack.Push(initialization);
                initialization = true;

                // Setup the DB#
                if (dataBlock.MemArea == CICSDrvDataBlock.EMemArea_t.DB)
                {
                    cell.ReadOnly = false;
                    cell.Value = dataBlock.DBNumber;
                }
                else
                {
                    cell.Value = null;
                    cell.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
            finally
            {
                // Re-initialize the initialization flag.
                initialization = (bool)ourStack.Pop();
            }
        }

        /// <summary>
        /// Attached to Load in InitializeComponent; it performs no work.
        /// </summary>
        private void FormDevCfg_S7_TCP_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Handle changes to the channel, to manage the visibility of certaing columns and fields (like source IP address) if the connection type changes.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Only ConnTypeTCPNum changes act. A non-alarm connection type on either channel class
            // reloads the whole dock window for this device. Alarm types, or a channel of neither
            // class, only refresh the connection-type fields. The handler always returns true.
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum))
            {
                // Do not reload the window if the channel is of type alarm_s7_tcp_ip
                if (
                    (device.Channel != null && device.Channel is CS7AChannel_TCP_S7 && (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum != EConnTypeTCPNum_t.ALARM_S7_TCP_IP) ||
                    (device.Channel != null && device.Channel is CS7AChannel_TCP_S7_Alarm && (device.Channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum != EConnTypeTCPNum_t.ALARM_S7_TCP_IP)
                )
                {
                    OnReloadDockWindow(device.DrvObjectID);
                }
                else
                {
                    this.InitializeConnectionTypeSpecificFields();
                }
            }
            return true;
        }
        /// <summary>
        /// Refreshes ConnTypeTCPNum through GetPropertyValue for whichever of the two channel
        /// classes is attached. connType keeps ENUM_END when the channel is neither class, and
        /// errors are logged.
        /// </summary>
        private void InitializeConnectionTypeSpecificFields()
        {
            try
            {
                EConnTypeTCPNum_t connType = EConnTypeTCPNum_t.ENUM_END;

                if (device.Channel is CS7AChannel_TCP_S7)
                {
                    device.Channel.GetPropertyValue(() => (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum);
                    connType = (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum;
                }
                else if (device.Channel is CS7AChannel_TCP_S7_Alarm)
                {
                    device.Channel.GetPropertyValue(() => (device.Channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum);
                    connType = (device.Channel as CS7AChannel_TCP_S7_Alarm).ConnTypeTCPNum;
                }
            }
            catch (Exception ex)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }


        #endregion

        #region View resources management

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Unsubscribing on dispose stops the channel from holding a reference to, and calling
            // into, a closed form.
            if (disposing && device != null && device.Channel != null)
            {
                device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
            }
            // Disposes the components container when disposing, then hands off to the base class's
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDevCfg_TCP_S7));
            this.separator3 = new Telerik.WinControls.UI.RadSeparator();
            this.btnSymbolDocWindow = new Telerik.WinControls.UI.RadButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.userControlDevStat_S7_TCP = new S7AUserinterface.DeviceForms.CS7AUserControlDevStat_S7_TCP();
            this.ucDevSettingsPrim = new S7AUserinterface.DeviceForms.CS7AUserControlDevCfg_S7_TCP_Prim();
            this.ucDevSettingsBack = new S7AUserinterface.DeviceForms.CS7AUserControlDevCfg_S7_TCP_Back();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            this.collapsiblePanelSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            this.collapsiblePanelDataBlocks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            this.collapsiblePanelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.collapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSymbols
            // 
            resources.ApplyResources(this.gbSymbols, "gbSymbols");
            // 
            // collapsiblePanelSymbols
            // 
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.ucDevSettingsPrim);
            resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.ucDevSettingsPrim, 0);
            // 
            // collapsiblePanelDataBlocks
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 791, 305);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDevStat_S7_TCP);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // cbBackupEnabled
            // 
            resources.ApplyResources(this.cbBackupEnabled, "cbBackupEnabled");
            // 
            // collapsiblePanelBackupDevice
            // 
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(13, 19, 786, 161);
            // 
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.ucDevSettingsBack);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 409);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 85);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -277);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.2463768F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -85);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // btnSymbolDocWindow
            // 
            resources.ApplyResources(this.btnSymbolDocWindow, "btnSymbolDocWindow");
            this.btnSymbolDocWindow.Name = "btnSymbolDocWindow";
            // 
            // radLabel1
            // 
            resources.ApplyResources(this.radLabel1, "radLabel1");
            this.radLabel1.Name = "radLabel1";
            // 
            // userControlDevStat_S7_TCP
            // 
            resources.ApplyResources(this.userControlDevStat_S7_TCP, "userControlDevStat_S7_TCP");
            this.userControlDevStat_S7_TCP.Name = "userControlDevStat_S7_TCP";
            // 
            // ucDevSettingsPrim
            // 
            resources.ApplyResources(this.ucDevSettingsPrim, "ucDevSettingsPrim");
            this.ucDevSettingsPrim.Name = "ucDevSettingsPrim";
            // 
            // ucDevSettingsBack
            // 
            resources.ApplyResources(this.ucDevSettingsBack, "ucDevSettingsBack");
            this.ucDevSettingsBack.Name = "ucDevSettingsBack";
            // 
            // CS7AFormDevCfg_TCP_S7
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AFormDevCfg_TCP_S7";
            this.Load += new System.EventHandler(this.FormDevCfg_S7_TCP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
            this.collapsiblePanelSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
            this.gbPrimDevSettings.ResumeLayout(false);
            this.gbPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
            this.gbBackDevSettings.ResumeLayout(false);
            this.gbBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
            this.gbDataBlockList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
            this.collapsiblePanelDataBlocks.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            this.collapsiblePanelStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
            this.collapsiblePanelBackupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSymbolDocWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
