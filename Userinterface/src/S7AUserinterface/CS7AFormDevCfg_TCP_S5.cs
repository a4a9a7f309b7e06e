/*
 * Provides the configuration form for a device whose settings are read as CS7ADevice_TCP_S5: a
 * primary and a backup destination IP address, each with four TSAP strings (local/remote,
 * read/write), plus backup delay, retries and reply timeout. Initialize copies the device values
 * into the controls, Device_PropertyValueChanged keeps them in step with later model changes, and
 * the Validating handlers send user edits back through device.ValidatePropertyValue. The data
 * block grid gets an extra DB number column that is editable only for data blocks in the DB memory
 * area. Every programmatic write sets the shared initialization flag, and nested writers save and
 * restore it on ourStack, so the Validating handlers ignore text the code itself puts into the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BriraVan;
using ICSErrorLogger;
using EvraBex;
using ICSUserinterface;
using S7AClassLibrary;
using S7AUserinterface.Properties;

namespace S7AUserinterface
{
    /// <summary>
    /// Extends the shared physical-device form with the fields that are specific to this device
    /// type, and passes statistics on to an embedded statistics control.
    /// </summary>
    public class CS7AFormDevCfg_TCP_S5 : CS7AFormDevCfg_Phys
    {
        #region Constant

        /// <summary>
        /// Column name of the DB number column; the same string is the key for inserting the
        /// column, adding it to the column group and reading each row's cell.
        /// </summary>
        protected const string CN_DB_DB_NO = "BlockDBNo";

        #endregion

        #region Fields

        /// <summary>
        /// Created in AddSpecificColumnsToGridView, so it is null until the grid has been set up.
        /// </summary>
        protected GridViewDecimalColumn gridViewDecimalColumnDBNo;


        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Parameterless constructor that builds only the designer controls, without a parent,
        /// panel move or help setup.
        /// </summary>
        public CS7AFormDevCfg_TCP_S5()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runtime constructor: builds the controls, moves the backup panel and registers help
        /// topics, in that order, because the later steps need the controls to exist.
        /// </summary>
        public CS7AFormDevCfg_TCP_S5(CICSFormMain parent)
            : base(parent)
        {
            // Cleared before InitializeComponent, so components refers only to containers created
            // in this class.
            components = null;
            InitializeComponent();

            // move the backup device panel into the backup settings group box.
            Controls.Remove(collapsiblePanelBackupDevice);
            // The panel is taken out of the form's own Controls and re-parented, so it shows up
            // inside the backup group box and not at the form's top level.
            gbBackDevSettings.Controls.Add(collapsiblePanelBackupDevice);

            // Starts collapsed; the backup fields stay hidden until the user expands the panel.
            collapsiblePanelBackupDevice.IsExpanded = false;

            // A single postfix is shared by this form and its statistics control, so both build
            // their help topics from the same string.
            const string topicPostFix = "S5-TCP_IP_via_INAT_S5";
            // set up the help topics of this class
            AddHelpControls(topicPostFix);
            userControlDevStat_S5_TCP.AddHelpControls(topicPostFix);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Fills every device-specific control from the model, with initialization set so the
        /// Validating handlers do not write those values straight back.
        /// </summary>
        public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                // Runs before any field is filled. If device is not a CS7ADevice_TCP_S5, the first
                // cast throws, the catch logs it, and none of the controls below are filled.
                base.Initialize(deviceID, objectTreeViewNode, collapsiblePanelBackupDevice);

                initialization = true;

                // If a getter throws partway through this list, the controls already filled keep
                // their new text and the rest keep their old text.
                txtPrimDestIPAddr.Text = ((CS7ADevice_TCP_S5)device).PrimaryIPAddr;
                txtPrimLocalReadTSAP.Text = ((CS7ADevice_TCP_S5)device).PrimaryLocalReadTSAP;
                txtPrimRemoteReadTSAP.Text = ((CS7ADevice_TCP_S5)device).PrimaryRemoteReadTSAP;
                txtPrimLocalWriteTSAP.Text = ((CS7ADevice_TCP_S5)device).PrimaryLocalWriteTSAP;
                txtPrimRemoteWriteTSAP.Text = ((CS7ADevice_TCP_S5)device).PrimaryRemoteWriteTSAP;

                txtBackDestIPAddr.Text = ((CS7ADevice_TCP_S5)device).BackupIPAddr;
                txtBackLocalReadTSAP.Text = ((CS7ADevice_TCP_S5)device).BackupLocalReadTSAP;
                txtBackRemoteReadTSAP.Text = ((CS7ADevice_TCP_S5)device).BackupRemoteReadTSAP;
                txtBackLocalWriteTSAP.Text = ((CS7ADevice_TCP_S5)device).BackupLocalWriteTSAP;                
                txtBackRemoteWriteTSAP.Text = ((CS7ADevice_TCP_S5)device).BackupRemoteWriteTSAP;
                // The backup delay, retries and timeout are read from the base device type, so no
                // cast is needed here.
                txtBackDelay.Text = device.BackupDelay;
                spinEditorBackRetries.Value = device.BackupRetries;
                txtBackTimeout.Text = device.BackupReplyTimeout;
            }
            catch (Exception exp)
            {
                // The exception is logged and then swallowed, so the caller cannot tell that
                // initialization failed.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exp);
            }
            finally
            {
                // Resets the flag to false directly rather than popping ourStack, so this method
                // does not take part in the push/pop nesting.
                initialization = false;
            }
        } // Initialize

        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject,
                                                     CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // All statistics work is done by the embedded control; this form only forwards the
            // object and the request type.
            userControlDevStat_S5_TCP.ProcessStatisticsObject(s7aObject, requestType);
        } // ProcessStatisticsObject

        /// <summary>
        /// Adds the symbol group box after the boxes the base class collects, and skips it when it
        /// is null.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> groupBoxes)
        {
            base.GetAllGroupBoxesOfForm(ref groupBoxes);

            if (SymbolGroupBox != null)
            {
                groupBoxes.Add(SymbolGroupBox);
            }
        } // GetAllGroupBoxesOfForm

        #endregion

        #region Methods

        /// <summary>
        /// Registers context help for each primary and backup address and TSAP control. Each text
        /// box and its label share one key, so help opened from either one shows the same entry.
        /// </summary>
        protected override void AddHelpControls(string topicPostfix)
        {
            base.AddHelpControls(topicPostfix);

            // With the constructor's postfix this gives the topic "Device_S5-TCP_IP_via_INAT_S5".
            string topic = "Device_" + topicPostfix;

            CHelpHandler.AddHelpControls(topic, new Dictionary<Control, string>
                                                     {
                                                         {txtPrimDestIPAddr, "PRIM_DEST_IP_ADDRESS"},
                                                         {lblPrimDestIPAddr, "PRIM_DEST_IP_ADDRESS"},
                                                         {txtPrimLocalReadTSAP, "PRIM_LOCAL_READ_TSAP"},
                                                         {lblPrimLocalReadTSAP, "PRIM_LOCAL_READ_TSAP"},
                                                         {txtPrimLocalWriteTSAP, "PRIM_LOCAL_WRITE_TSAP"},
                                                         {lblPrimLocalWriteTSAP, "PRIM_LOCAL_WRITE_TSAP"},
                                                         {txtPrimRemoteReadTSAP, "PRIM_REMOTE_READ_TSAP"},
                                                         {lblPrimRemoteReadTSAP, "PRIM_REMOTE_READ_TSAP"},
                                                         {txtPrimRemoteWriteTSAP, "PRIM_REMOTE_WRITE_TSAP"},
                                                         {lblPrimRemoteWriteTSAP, "PRIM_REMOTE_WRITE_TSAP"},

                                                         {txtBackDestIPAddr, "BACK_DEST_IP_ADDRESS"},
                                                         {lblBackDestIPAddr, "BACK_DEST_IP_ADDRESS"},
                                                         {txtBackLocalReadTSAP, "BACK_LOCAL_READ_TSAP"},
                                                         {lblBackLocalReadTSAP, "BACK_LOCAL_READ_TSAP"},
                                                         {txtBackLocalWriteTSAP, "BACK_LOCAL_WRITE_TSAP"},
                                                         {lblBackLocalWriteTSAP, "BACK_LOCAL_WRITE_TSAP"},
                                                         {txtBackRemoteReadTSAP, "BACK_REMOTE_READ_TSAP"},
                                                         {lblBackRemoteReadTSAP, "BACK_REMOTE_READ_TSAP"},
                                                         {txtBackRemoteWriteTSAP, "BACK_REMOTE_WRITE_TSAP"},
                                                         {lblBackRemoteWriteTSAP, "BACK_REMOTE_WRITE_TSAP"},
                                                     });
        } // AddHelpControls

        #region GridView

        /// <summary>
        /// Adds the DB number column to the data block grid after the base class has added its own
        /// columns.
        /// </summary>
        protected override void AddSpecificColumnsToGridView()
        {
            // Must run first: the insert below uses index 1, which assumes the base columns are
            // already in the collection.
            base.AddSpecificColumnsToGridView();

            // "DBNo" Collumn and its entries
            gridViewDecimalColumnDBNo = new GridViewDecimalColumn
                                            {
                                                Name = CN_DB_DB_NO,
                                                HeaderText = Strings.HeaderText_DB_No,
                                                Width = 50,
                                                TextAlignment = ContentAlignment.MiddleRight,
                                                
                                                Minimum = 0,
                                                Maximum = 0xFFFF,
                                                DecimalPlaces = 0
                                            };

            // Index 1 puts the column second, right after the grid's first column.
            gridViewDataBlocks.MasterTemplate.Columns.Insert(1, gridViewDecimalColumnDBNo);
            // The column must also be named in the column group layout, or the grouped view would
            // not show it. It goes into row 0 of group 1, at position 1.
            columnGroupsView.ColumnGroups[1].Rows[0].ColumnNames.Insert(1, gridViewDataBlocks.Columns[CN_DB_DB_NO].Name);

            // Lets the header and cell text wrap, since the column is only 50 pixels wide.
            gridViewDataBlocks.Columns[CN_DB_DB_NO].WrapText = true;
        }

        /// <summary>
        /// Handles a model property change by refreshing the one matching control. Returns true
        /// whenever it is reached, even when no branch below matches the property name.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // The base class gets the first chance; if it handles the property, this class does
            // nothing more.
            if (base.Device_PropertyValueChanged(sender, e))
            {
                return true;
            }

            {
                // Saves the caller's flag value and suppresses validation while the control is
                // rewritten; the pop below restores the saved value.
                ourStack.Push(initialization);
                initialization = true;

                // Each property name comes from a lambda rather than a string literal, so renaming
                // a property in the model keeps these comparisons correct.
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).PrimaryIPAddr))
                {
                     txtPrimDestIPAddr.Text = ((CS7ADevice_TCP_S5)device).PrimaryIPAddr;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).PrimaryLocalReadTSAP))
                {
                     txtPrimLocalReadTSAP.Text = ((CS7ADevice_TCP_S5)device).PrimaryLocalReadTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).PrimaryRemoteReadTSAP))
                {
                     txtPrimRemoteReadTSAP.Text = ((CS7ADevice_TCP_S5)device).PrimaryRemoteReadTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).PrimaryLocalWriteTSAP))
                {
                     txtPrimLocalWriteTSAP.Text = ((CS7ADevice_TCP_S5)device).PrimaryLocalWriteTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).PrimaryRemoteWriteTSAP))
                {
                     txtPrimRemoteWriteTSAP.Text = ((CS7ADevice_TCP_S5)device).PrimaryRemoteWriteTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).BackupIPAddr))
                {
                     txtBackDestIPAddr.Text = ((CS7ADevice_TCP_S5)device).BackupIPAddr;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).BackupLocalReadTSAP))
                {
                     txtBackLocalReadTSAP.Text = ((CS7ADevice_TCP_S5)device).BackupLocalReadTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).BackupRemoteReadTSAP))
                {
                     txtBackRemoteReadTSAP.Text = ((CS7ADevice_TCP_S5)device).BackupRemoteReadTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).BackupLocalWriteTSAP))
                {
                     txtBackLocalWriteTSAP.Text = ((CS7ADevice_TCP_S5)device).BackupLocalWriteTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => ((CS7ADevice_TCP_S5)device).BackupRemoteWriteTSAP))
                {
                     txtBackRemoteWriteTSAP.Text = ((CS7ADevice_TCP_S5)device).BackupRemoteWriteTSAP;
                }
                else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => device.BackupReplyTimeout))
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

                // Restores the saved flag value, so a caller that already had initialization set
                // keeps it set.
                initialization = ourStack.Pop();

                // Returns true even when no branch matched, so callers treat every property that
                // reaches this point as handled.
                return true;
            }
        }

        /// <summary>
        /// Fills the DB number cell of a grid row after the base class has set the common cells.
        /// </summary>
        protected override void SetSpecificDataBlockProperties(GridViewRowInfo dataBlockRow, CICSDrvObjectBase dataBlock)
        {
            try
            {
                base.SetSpecificDataBlockProperties(dataBlockRow, dataBlock);

                // Pushed only after the base call; the finally block pops in every case.
                ourStack.Push(initialization);
                initialization = true;

                // Only S5 physical data blocks carry a DB number; for any other block type the
                // cell is left as the base class set it.
                if (dataBlock is CS7ADataBlock_PhysS5)
                {
                    InitializeDB_Cell(dataBlockRow.Cells[CN_DB_DB_NO], dataBlock as CS7ADataBlock_PhysS5);
                }
            }
            catch (Exception exp)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exp);
            }
            finally
            {
                // Restores the caller's initialization value from the stack.
                initialization = ourStack.Pop();
            }
        }

        /// <summary>
        /// Refreshes the grid row of the data block that changed. Returns false only when the row
        /// exists, the base class did not handle the property, and the property is not DBNumber.
        /// </summary>
        protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Stays true when no row is found, so a change for a block that is not shown in the
            // grid counts as handled.
            bool ret = true;

            ourStack.Push(initialization);
            initialization = true;

            // The cast gives null when the object is not a CS7ADataBlock_PhysS5.
            var dataBlock = parent.GetObjectByID(e.ObjectID) as CS7ADataBlock_PhysS5;
            GridViewRowInfo dataBlockRow = null;

            // Linear search for the row whose Tag is this data block. Tag is an object, so ==
            // compares references.
            for (int index = 0; index < gridViewDataBlocks.Rows.Count; index++)
            {
                if (gridViewDataBlocks.Rows[index].Tag == dataBlock)
                {
                    dataBlockRow = gridViewDataBlocks.Rows[index];
                    break;
                }
            }

            if (dataBlockRow != null)
            {
                // The base class is tried first; only a property it did not handle falls through
                // to the DB number check.
                if (!base.DataBlock_PropertyValueChanged(sender, e))
                {
                    if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => dataBlock.DBNumber))
                    {
                        InitializeDB_Cell(dataBlockRow.Cells[CN_DB_DB_NO], dataBlock);
                    }
                    else
                    {
                        // Reports the change as not handled, so a caller can look for another
                        // handler.
                        ret = false;
                    }
                }

                // Checked whether or not the base handled the change: a new memory area can switch
                // the DB cell between editable and read-only. For example, going from DB to
                // another area clears the cell and locks it.
                if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => dataBlock.MemArea))
                {
                    InitializeDB_Cell(dataBlockRow.Cells[CN_DB_DB_NO], dataBlock);
                }
            }

            // Restores the flag pushed at the start; this method has no try/finally around that
            // pair.
            initialization = ourStack.Pop();

            return ret;
        }

        #endregion

        #region Control event handler

        #region Form event handler

        /// <summary>
        /// Unsubscribing before subscribing keeps a single IP key handler attached, even if Load is
        /// raised more than once.
        /// </summary>
        private void FormDevCfg_S5_TCP_Load(object sender, EventArgs e)
        {
            txtPrimDestIPAddr.KeyDown -= IP_Address_EditBox_KeyDown;
            txtPrimDestIPAddr.KeyDown += IP_Address_EditBox_KeyDown;
        }

        #endregion

        #region private Methods

        /// <summary>
        /// Sets a row's DB number cell to match the block's memory area, so only DB-area blocks get
        /// an editable number.
        /// </summary>
        private void InitializeDB_Cell(GridViewCellInfo cell, CS7ADataBlock_PhysS5 dataBlock)
        {
            try
            {
                ourStack.Push(initialization);
                initialization = true;

                // DB area: the cell is unlocked before its value is set, then shows DBNumber.
                if (dataBlock.MemArea == CICSDrvDataBlock.EMemArea_t.DB)
                {
                    cell.ReadOnly = false;
                    cell.Value = dataBlock.DBNumber;
                }
                else
                {
                    // Other areas: the value is cleared first and the cell is then locked, so no
                    // stale number stays visible.
                    cell.Value = null;
                    cell.ReadOnly = true;
                }
            }
            catch (Exception exp)
            {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exp);
            }
            finally
            {
                initialization = ourStack.Pop();
            }
        }

        #endregion

        #region Textboxes Changed Event Handlers

        /// <summary>
        /// Pushes an edited primary IP address into validation when focus leaves the box. If
        /// validation fails, the errors are shown and e.Cancel keeps focus in the box.
        /// </summary>
        private void txtPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // Does nothing while the code is filling controls, or when GetCurrentObject returns
            // false.
            if (!initialization && GetCurrentObject())
            {
                // Only this handler and no other skips validation when the text equals the stored
                // value; the TSAP and backup handlers below validate on every focus change.
                if (((CS7ADevice_TCP_S5)device).PrimaryIPAddr != txtPrimDestIPAddr.Text)
                {
                    // Passing a lambda rather than a string lets the device identify which
                    // property is being validated.
                    if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).PrimaryIPAddr, txtPrimDestIPAddr.Text))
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
        /// Same pattern for each TSAP box: the text is read through sender, which is cast to
        /// RadTextBox. A failure shows the device's error list and cancels leaving the box.
        /// </summary>
        private void txtPrimLocalReadTSAP_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization && GetCurrentObject())
            {
                if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).PrimaryLocalReadTSAP, ((RadTextBox)sender).Text))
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

        private void txtPrimRemoteReadTSAP_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization && GetCurrentObject())
            {
                if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).PrimaryRemoteReadTSAP, ((RadTextBox)sender).Text))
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

        private void txtPrimLocalWriteTSAP_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization && GetCurrentObject())
            {
                if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).PrimaryLocalWriteTSAP, ((RadTextBox)sender).Text))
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

        private void txtPrimRemoteWriteTSAP_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization && GetCurrentObject())
            {
                if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).PrimaryRemoteWriteTSAP, ((RadTextBox)sender).Text))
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

        /// <summary>
        /// Validates the backup IP address on every focus change, with no check against the stored
        /// value, unlike the primary address handler.
        /// </summary>
        private void txtBackDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization && GetCurrentObject())
            {
                if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).BackupIPAddr, txtBackDestIPAddr.Text))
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

        private void txtBackLocalReadTSAP_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization && GetCurrentObject())
            {
                if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).BackupLocalReadTSAP, ((RadTextBox)sender).Text))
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

        private void txtBackRemoteReadTSAP_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization && GetCurrentObject())
            {
                if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).BackupRemoteReadTSAP, ((RadTextBox)sender).Text))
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

        private void txtBackLocalWriteTSAP_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization && GetCurrentObject())
            {
                if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).BackupLocalWriteTSAP, ((RadTextBox)sender).Text))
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

        private void txtBackRemoteWriteTSAP_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization && GetCurrentObject())
            {
                if (!device.ValidatePropertyValue(true, () => ((CS7ADevice_TCP_S5)device).BackupRemoteWriteTSAP, ((RadTextBox)sender).Text))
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

        #endregion

        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-created controls. Each TSAP box is limited to 8 characters in
        /// InitializeComponent, and both IP boxes have TabStop turned off.
        /// </summary>
        private RadTextBox txtBackRemoteWriteTSAP;
        private RadTextBox txtBackLocalWriteTSAP;
        private RadTextBox txtBackRemoteReadTSAP;
        private RadTextBox txtBackLocalReadTSAP;
        private RadTextBox txtBackDestIPAddr;
        private RadLabel lblBackDestIPAddr;
        private RadLabel lblBackLocalReadTSAP;
        private RadLabel lblBackLocalWriteTSAP;
        private RadLabel lblBackRemoteReadTSAP;
        private RadLabel lblBackRemoteWriteTSAP;
        private RadTextBox txtPrimDestIPAddr;
        private RadLabel lblPrimDestIPAddr;
        private RadLabel lblPrimRemoteReadTSAP;
        private RadLabel lblPrimLocalReadTSAP;
        private RadTextBox txtPrimLocalReadTSAP;
        private RadTextBox txtPrimRemoteReadTSAP;
        private RadTextBox txtPrimRemoteWriteTSAP;
        private RadTextBox txtPrimLocalWriteTSAP;
        private RadLabel lblPrimLocalWriteTSAP;
        private RadLabel lblPrimRemoteWriteTSAP;
        private RadSeparator separator3;
        /// <summary>
        /// Statistics control placed inside the statistics panel; ProcessStatisticsObject forwards
        /// all statistics updates to it.
        /// </summary>
        private ICSUserinterface.DeviceForms.CUserControlDevStat_Phys userControlDevStat_S5_TCP;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container created here; the base Dispose handles
            // everything else.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S7AUserinterface.CS7AFormDevCfg_TCP_S5));
            this.txtBackRemoteWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackLocalWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackRemoteReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackLocalReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtBackDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblBackDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblBackLocalReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblBackLocalWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRemoteReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblBackRemoteWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimDestIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimDestIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimRemoteReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimLocalReadTSAP = new Telerik.WinControls.UI.RadLabel();
            this.txtPrimLocalReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimRemoteReadTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimRemoteWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.txtPrimLocalWriteTSAP = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimLocalWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.lblPrimRemoteWriteTSAP = new Telerik.WinControls.UI.RadLabel();
            this.separator3 = new Telerik.WinControls.UI.RadSeparator();
            this.userControlDevStat_S5_TCP = new ICSUserinterface.DeviceForms.CUserControlDevStat_Phys();
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).BeginInit();
            this.gbSymbols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
            this.gbPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
            this.gbBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
            this.gbDataBlockList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimLocalReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimRemoteReadTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocalWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemoteWriteTSAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // collapsiblePanelSymbols.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelSymbols.PanelContainer, "collapsiblePanelSymbols.PanelContainer");
            // 
            // gbPrimDevSettings
            // 
            this.gbPrimDevSettings.Controls.Add(this.txtPrimRemoteWriteTSAP);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimLocalWriteTSAP);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimLocalWriteTSAP);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRemoteWriteTSAP);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimRemoteReadTSAP);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimLocalReadTSAP);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimLocalReadTSAP);
            this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimRemoteReadTSAP);
            this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDelay, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTimeout, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRetries, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRemoteReadTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddr, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimLocalReadTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimLocalReadTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimRemoteReadTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimRemoteWriteTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimLocalWriteTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimLocalWriteTSAP, 0);
            this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimRemoteWriteTSAP, 0);
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            // 
            // collapsiblePanelDataBlocks.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 768, 305);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDevStat_S5_TCP);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            // 
            // collapsiblePanelBackupDevice
            // 
            resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
            this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 786, 130);
            // 
            // collapsiblePanelBackupDevice.PanelContainer
            // 
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackRemoteWriteTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackLocalWriteTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackRemoteReadTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackLocalReadTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDestIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackLocalReadTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackLocalWriteTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRemoteReadTSAP);
            this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRemoteWriteTSAP);
            resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 423);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.FitToSpace;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -113);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -280);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, 0.7119341F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -163);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // txtBackRemoteWriteTSAP
            // 
            resources.ApplyResources(this.txtBackRemoteWriteTSAP, "txtBackRemoteWriteTSAP");
            this.txtBackRemoteWriteTSAP.MaxLength = 8;
            this.txtBackRemoteWriteTSAP.Name = "txtBackRemoteWriteTSAP";
            this.txtBackRemoteWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackRemoteWriteTSAP_Validating);
            // 
            // txtBackLocalWriteTSAP
            // 
            resources.ApplyResources(this.txtBackLocalWriteTSAP, "txtBackLocalWriteTSAP");
            this.txtBackLocalWriteTSAP.MaxLength = 8;
            this.txtBackLocalWriteTSAP.Name = "txtBackLocalWriteTSAP";
            this.txtBackLocalWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackLocalWriteTSAP_Validating);
            // 
            // txtBackRemoteReadTSAP
            // 
            resources.ApplyResources(this.txtBackRemoteReadTSAP, "txtBackRemoteReadTSAP");
            this.txtBackRemoteReadTSAP.MaxLength = 8;
            this.txtBackRemoteReadTSAP.Name = "txtBackRemoteReadTSAP";
            this.txtBackRemoteReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackRemoteReadTSAP_Validating);
            // 
            // txtBackLocalReadTSAP
            // 
            resources.ApplyResources(this.txtBackLocalReadTSAP, "txtBackLocalReadTSAP");
            this.txtBackLocalReadTSAP.MaxLength = 8;
            this.txtBackLocalReadTSAP.Name = "txtBackLocalReadTSAP";
            this.txtBackLocalReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackLocalReadTSAP_Validating);
            // 
            // txtBackDestIPAddr
            // 
            resources.ApplyResources(this.txtBackDestIPAddr, "txtBackDestIPAddr");
            this.txtBackDestIPAddr.Name = "txtBackDestIPAddr";
            this.txtBackDestIPAddr.TabStop = false;
            this.txtBackDestIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDestIPAddress_Validating);
            // 
            // lblBackDestIPAddr
            // 
            resources.ApplyResources(this.lblBackDestIPAddr, "lblBackDestIPAddr");
            this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
            // 
            // lblBackLocalReadTSAP
            // 
            resources.ApplyResources(this.lblBackLocalReadTSAP, "lblBackLocalReadTSAP");
            this.lblBackLocalReadTSAP.Name = "lblBackLocalReadTSAP";
            // 
            // lblBackLocalWriteTSAP
            // 
            resources.ApplyResources(this.lblBackLocalWriteTSAP, "lblBackLocalWriteTSAP");
            this.lblBackLocalWriteTSAP.Name = "lblBackLocalWriteTSAP";
            // 
            // lblBackRemoteReadTSAP
            // 
            resources.ApplyResources(this.lblBackRemoteReadTSAP, "lblBackRemoteReadTSAP");
            this.lblBackRemoteReadTSAP.Name = "lblBackRemoteReadTSAP";
            // 
            // lblBackRemoteWriteTSAP
            // 
            resources.ApplyResources(this.lblBackRemoteWriteTSAP, "lblBackRemoteWriteTSAP");
            this.lblBackRemoteWriteTSAP.Name = "lblBackRemoteWriteTSAP";
            // 
            // txtPrimDestIPAddr
            // 
            resources.ApplyResources(this.txtPrimDestIPAddr, "txtPrimDestIPAddr");
            this.txtPrimDestIPAddr.Name = "txtPrimDestIPAddr";
            this.txtPrimDestIPAddr.TabStop = false;
            this.txtPrimDestIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimDestIPAddress_Validating);
            // 
            // lblPrimDestIPAddr
            // 
            resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
            this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
            // 
            // lblPrimRemoteReadTSAP
            // 
            resources.ApplyResources(this.lblPrimRemoteReadTSAP, "lblPrimRemoteReadTSAP");
            this.lblPrimRemoteReadTSAP.Name = "lblPrimRemoteReadTSAP";
            // 
            // lblPrimLocalReadTSAP
            // 
            resources.ApplyResources(this.lblPrimLocalReadTSAP, "lblPrimLocalReadTSAP");
            this.lblPrimLocalReadTSAP.Name = "lblPrimLocalReadTSAP";
            // 
            // txtPrimLocalReadTSAP
            // 
            resources.ApplyResources(this.txtPrimLocalReadTSAP, "txtPrimLocalReadTSAP");
            this.txtPrimLocalReadTSAP.MaxLength = 8;
            this.txtPrimLocalReadTSAP.Name = "txtPrimLocalReadTSAP";
            this.txtPrimLocalReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimLocalReadTSAP_Validating);
            // 
            // txtPrimRemoteReadTSAP
            // 
            resources.ApplyResources(this.txtPrimRemoteReadTSAP, "txtPrimRemoteReadTSAP");
            this.txtPrimRemoteReadTSAP.MaxLength = 8;
            this.txtPrimRemoteReadTSAP.Name = "txtPrimRemoteReadTSAP";
            this.txtPrimRemoteReadTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimRemoteReadTSAP_Validating);
            // 
            // txtPrimRemoteWriteTSAP
            // 
            resources.ApplyResources(this.txtPrimRemoteWriteTSAP, "txtPrimRemoteWriteTSAP");
            this.txtPrimRemoteWriteTSAP.MaxLength = 8;
            this.txtPrimRemoteWriteTSAP.Name = "txtPrimRemoteWriteTSAP";
            this.txtPrimRemoteWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimRemoteWriteTSAP_Validating);
            // 
            // txtPrimLocalWriteTSAP
            // 
            resources.ApplyResources(this.txtPrimLocalWriteTSAP, "txtPrimLocalWriteTSAP");
            this.txtPrimLocalWriteTSAP.MaxLength = 8;
            this.txtPrimLocalWriteTSAP.Name = "txtPrimLocalWriteTSAP";
            this.txtPrimLocalWriteTSAP.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimLocalWriteTSAP_Validating);
            // 
            // lblPrimLocalWriteTSAP
            // 
            resources.ApplyResources(this.lblPrimLocalWriteTSAP, "lblPrimLocalWriteTSAP");
            this.lblPrimLocalWriteTSAP.Name = "lblPrimLocalWriteTSAP";
            // 
            // lblPrimRemoteWriteTSAP
            // 
            resources.ApplyResources(this.lblPrimRemoteWriteTSAP, "lblPrimRemoteWriteTSAP");
            this.lblPrimRemoteWriteTSAP.Name = "lblPrimRemoteWriteTSAP";
            // 
            // separator3
            // 
            resources.ApplyResources(this.separator3, "separator3");
            this.separator3.Name = "separator3";
            this.separator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            // 
            // userControlDevStat_S5_TCP
            // 
            resources.ApplyResources(this.userControlDevStat_S5_TCP, "userControlDevStat_S5_TCP");
            this.userControlDevStat_S5_TCP.Name = "userControlDevStat_S5_TCP";
            // 
            // CS7AFormDevCfg_TCP_S5
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "CS7AFormDevCfg_TCP_S5";
            this.RootElement.ApplyShapeToControl = true;
            this.Load += new System.EventHandler(this.FormDevCfg_S5_TCP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbSymbols)).EndInit();
            this.gbSymbols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelSymbols)).EndInit();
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
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
            this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemoteWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackRemoteWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimLocalReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimRemoteReadTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimRemoteWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimLocalWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimRemoteWriteTSAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
} // namespace S7AUserinterface
