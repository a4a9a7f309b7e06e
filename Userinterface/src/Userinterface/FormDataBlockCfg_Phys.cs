/*
 * Drives the configuration page for one physical data block. It loads the block's memory area,
 * DB/OB/transfer number, start index, length, end index, data type and unsolicited flag into
 * Telerik controls, and it validates each user edit through the data block before the control
 * accepts it. Initialize fills the memory-area combo first, which caches commWayFlag and plcType;
 * the data-type combo and both reverse lookups reuse those cached values. The shared
 * initialization flag, saved and restored through ourStack, marks control updates made by the code
 * so the *_Changing handlers skip validation for them. Property-change events from the block, its
 * device and the device's channel push model changes back into the controls. While the
 * access-chart panel is expanded, a timer queues access-bitmap reads, and ProcessStatisticsObject
 * spreads the returned bytes over one or two bar charts.
 */
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Userinterface
{
    /// <summary>
    /// Only the I/O address, byte-order and access-chart controls are declared in this class; the
    /// polling, logging and statistics controls and the unsolicited checkbox used below are
    /// inherited from FormDataBlockCfg_Common.
    /// </summary>
    public class FormDataBlockCfg_Phys : FormDataBlockCfg_Common
    {
        //Declaration

        private string lblStatUnsolicitedSave; 
        /// <summary>
        /// Same for lblStatLastUnsolTime, which the FC22_DS_BLOCK branch relabels as the last
        /// signal time.
        /// </summary>
        private string lblStatLastUnsolTimeSave; 

        // Binding list for Access chart1
        private BindingList<AccessBitObject> accessBitList1;
        // Binding list for Access chart2
        private BindingList<AccessBitObject> accessBitList2;

        #region Constructors and Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="FormDataBlockCfg_Phys"/> class for designer integration.
        /// This function must only be used by the designer.
        /// </summary>
        public FormDataBlockCfg_Phys()
            : base()
        {
            // There is no parent, logger or tree node here, so only the controls are built and the
            // form can show no block data.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormDataBlockCfg_Phys"/> class with a reference
        /// to a <see cref="RadFormMain"/> object.
        /// </summary>
        /// <param name="parent">Reference to a <see cref="RadFormMain"/> object. The reference is for accessing
        /// functions and properties provided by the main form of the application.</param> 
        /// <param name="logger">Reference to a <see cref="CErrorLogger"/> object. The reference is for accessing
        /// the logging mechanism provided by the main form of the application.</param>
        /// <param name="objectTreeViewNode">Rad tree view node object belonging to this form.</param>
        public FormDataBlockCfg_Phys(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            // Only the controls are built here; block data reaches them when the caller invokes
            // Initialize with the block ID.
            InitializeComponent();
        }
        
        /// <summary>
        /// Load event handler of this form.
        /// </summary>
        /// <param name="sender">Reference to the object sending the Load event.</param>
        /// <param name="e">Parameters sent by the object sending the Load event.</param>
        private void FormDataBlockCfg_Phys_Load(object sender, EventArgs e)
        {
            // Both captions are saved before any branch of EnableDisable_DB_OB_DS_Field can rename
            // them, so the DB, OB and disabled branches have the originals to restore.
            lblStatUnsolicitedSave = lblStatUnsolicited.Text;
            lblStatLastUnsolTimeSave = lblStatLastUnsolTime.Text;

            //
            //Settings Access Chart 1
            
            //Create new Barseries object
            CartesianSeries series = new BarSeries();

            //Set parameters for the horizontal axis of the series object
            CategoricalAxis verticalAxis = radChartView1.Axes[0] as CategoricalAxis;
            // Axes[0] is the categorical byte-index axis and becomes the series' horizontal axis
            // despite the local's name. It shows every 5th label, rotated to 310 degrees when
            // labels don't fit, with no gap between bars.
            verticalAxis.PlotMode = Telerik.Charting.AxisPlotMode.OnTicksPadded;
            verticalAxis.LabelInterval = 5;
            verticalAxis.LabelFitMode = Telerik.Charting.AxisLabelFitMode.Rotate;
            verticalAxis.LabelRotationAngle = 310;
            verticalAxis.ShowLabels = true;
            verticalAxis.LastLabelVisibility = Telerik.Charting.AxisLastLabelVisibility.Visible;
            verticalAxis.GapLength = 0;

            //Set parameters for the vertical axis of the series object
            LinearAxis horizontalAxis = radChartView1.Axes[1] as LinearAxis;
            // Axes[1] is the linear value axis; with Maximum 1 and no labels or ticks, a bar with
            // AccessByte 1 fills the full height and a bar with 0 has none.
            horizontalAxis.AxisType = Telerik.Charting.AxisType.Second;
            horizontalAxis.Maximum = 1;
            horizontalAxis.ShowLabels = false;
            horizontalAxis.DesiredTickCount = 0;

            //Set horizontal and vertical axis
            series.HorizontalAxis = verticalAxis;
            series.VerticalAxis = horizontalAxis;

            //Bind byte index and access tag to the series vertical and horizontal axis
            accessBitList1 = new BindingList<AccessBitObject>();
            // The series takes AccessByte as bar height and ByteIndex as category from this
            // binding list, so ProcessStatisticsObject changes what the chart shows by editing the
            // list, not the series.
            series.DataSource = accessBitList1;
            series.ValueMember = "AccessByte";
            series.CategoryMember = "ByteIndex";
            series.ShowLabels = true;

            //Add the series to the AccessChart
            radChartView1.Series.Add(series);

            //Add event handler for the labels
            radChartView1.LabelFormatting += radChartView_LabelFormatting;

            //
            //Settings Access Chart 2
            
            //Create new Barseries object
            CartesianSeries series1 = new BarSeries();

            //Set parameters for the horizontal axis of the series object
            CategoricalAxis verticalAxis1 = radChartView2.Axes[0] as CategoricalAxis;
            // Chart 2 gets the identical axis and series setup; it receives the upper half of
            // bitmaps longer than 256 bytes.
            verticalAxis1.PlotMode = Telerik.Charting.AxisPlotMode.OnTicksPadded;
            verticalAxis1.LabelInterval = 5;
            verticalAxis1.LabelFitMode = Telerik.Charting.AxisLabelFitMode.Rotate;
            verticalAxis1.LabelRotationAngle = 310;
            verticalAxis1.ShowLabels = true;
            verticalAxis1.LastLabelVisibility = Telerik.Charting.AxisLastLabelVisibility.Visible;
            verticalAxis1.GapLength = 0;

            //Set parameters for the vertical axis of the series object
            LinearAxis horizontalAxis1 = radChartView2.Axes[1] as LinearAxis;
            horizontalAxis1.AxisType = Telerik.Charting.AxisType.Second;
            horizontalAxis1.Maximum = 1;
            horizontalAxis1.ShowLabels = false;
            horizontalAxis1.DesiredTickCount = 0;

            //Set horizontal and vertical axis
            series1.HorizontalAxis = verticalAxis1;
            series1.VerticalAxis = horizontalAxis1;

            //Bind byte index and access tag to the series vertical and horizontal axis
            accessBitList2 = new BindingList<AccessBitObject>();
            // The second list is filled only when a bitmap exceeds 256 bytes; otherwise chart 2 is
            // hidden.
            series1.DataSource = accessBitList2;
            series1.ValueMember = "AccessByte";
            series1.CategoryMember = "ByteIndex";
            series1.ShowLabels = true;

            //Add the series to the AccessChart
            radChartView2.Series.Add(series1);

            //Add event handler for the labels
            radChartView2.LabelFormatting += radChartView_LabelFormatting;

            //
            //Settings Timer

            timerAccessChart.Tick += timerAccessChart_Tick;

            //
            //Settings and Form tuning

            groupBoxStatistics.SizeChanged += groupBoxStatistics_SizeChanged;
            // These handlers keep the access group box placed under the statistics group and start
            // or stop the polling timer as the chart panel opens and closes.
            collapsiblePanelAccessCharts.SizeChanged += collapsiblePanelAccessCharts_SizeChanged;
            collapsiblePanelAccessCharts.Expanded += radCollapsiblePanelAccessCharts_Expanded;
            collapsiblePanelAccessCharts.Collapsed += radCollapsiblePanelAccessCharts_Collapsed;
        }

        /// <summary>
        /// FormClosed event handler of this form.
        /// </summary>
        /// <param name="sender">Reference to the object sending the FormClosed event.</param>
        /// <param name="e">Parameters sent by the object sending the FormClosed event.</param>
        private void FormDataBlockCfg_Phys_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaching from the data block keeps its property-change events from calling into the
            // closed form; Initialize attached this handler.
            dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;
        }

        /// <summary>
        /// Initializes the form content and establishes the required event handlers for the
        /// data binding of the user input controls to the object properties of the selected data block
        /// in the project tree view.
        /// </summary>
        /// <param name="dataBlockID">Unique identifier assigned to the selected data block by S7W_ADIDW.</param>
        public override void Initialize(uint dataBlockID)
        {
            // Any exception during setup is logged and reported in a message box instead of
            // propagating, and the finally block clears initialization in every case.
            try
            {
                // Normal initialization started
                base.Initialize(dataBlockID);

                // Get the data block from data base for this form.
                CS7ADataBlockPhys dataBlockPhys = dataBlock as CS7ADataBlockPhys;

                // Check success of DB query and go on with initialization.
                if (dataBlockPhys != null)
                {
                    // The owning device ID is the block ID with its lower four decimal digits
                    // zeroed, e.g. 30512 / 10000 * 10000 = 30000, then looked up through the main
                    // form.
                    dataBlockPhys.Device = parent.GetObjectByID((dataBlockID / 10000) * 10000) as CS7ADevice;
                    if (dataBlockPhys.Device != null)
                    {
                        // Held true for the whole setup so the controls' change handlers treat the
                        // values assigned below as loaded data, not user edits.
                        initialization = true;

                        // get notified on change of some the device's channel's properties
                        dataBlock.Device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                        // Removing before adding, here and for the device and block handlers
                        // below, leaves at most one subscription of each handler from this form
                        // when Initialize runs again.
                        dataBlock.Device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;

                        //get notified on change the device properties
                        dataBlock.Device.PropertyValueChanged -= Device_PropertyValueChanged;
                        dataBlock.Device.PropertyValueChanged += Device_PropertyValueChanged;

                        //Register event handler on this form   
                        dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;
                        dataBlock.PropertyValueChanged += DataBlock_PropertyValueChanged;

                        // initialize memory area
                        InitializeMemAreaComboBox();
                        // The memory-area list must be filled first: InitializeMemAreaComboBox
                        // caches commWayFlag and plcType, which the selection lookup and the
                        // data-type combo methods read.
                        SetCurrentMemoryAreaInComboBox();

                        // Initialize and enable/disable DB/OB field.
                        InitializeDB_OB_Field();

                        // Initialize start index
                        spinEditorStartIdx.Value = dataBlockPhys.StartIndex;

                        // Initialize end index
                        textBoxEndIdx.Text = dataBlockPhys.EndIndex.ToString();
                        // The end index is derived from the other fields and the box is read-only,
                        // so it gets the hintergrundFarbe background.
                        textBoxEndIdx.TextBoxElement.BackColor = hintergrundFarbe;

                        // Initialize length
                        spinEditorLen.Value = dataBlockPhys.Length;

                        // initialize data type combo box
                        InitializeDataTypeComboBox();
                        // Filling the data-type list caches ioAddrsSyntaxFlag, which this
                        // selection lookup needs to rebuild the same map key.
                        SetCurrentDataTypeInComboBox();

                        //Set textbox according to unsolNum
                        InitializeUnsolCB();
                    }
                    else
                    {
                        // The device lookup returned no CS7ADevice, so the controls stay unfilled
                        // apart from what base.Initialize set.
                        RadMessageBox.Show
                        (
                            this,
                            "FormDataBlockCfg_Alarm::Initialize: device == null!",
                            "",
                            MessageBoxButtons.OK,
                            RadMessageIcon.Error,
                            MessageBoxDefaultButton.Button1
                        );
                    }
                }
                else
                {
                    // dataBlock is not a CS7ADataBlockPhys, so none of the physical address fields
                    // are initialized.
                    RadMessageBox.Show
                        (
                            this,
                            "FormDataBlockCfg_Alarm::Initialize: data Block == null!",
                            "",
                            MessageBoxButtons.OK,
                            RadMessageIcon.Error,
                            MessageBoxDefaultButton.Button1
                        );
                }
            }
            catch (System.Exception exc)
            {
                logger.LogException(exc);
                RadMessageBox.Show
                    (
                        this,
                        "Runtime error in FormDataBlockCfg_Phys::Initialize",
                        "",
                        MessageBoxButtons.OK,
                        RadMessageIcon.Error,
                        MessageBoxDefaultButton.Button1
                    );
            }
            finally
            {
                // The flag is cleared even after an error, so the user's later edits are validated
                // again.
                initialization = false;
            }
        }
        #endregion

        #region Private Implementation

        /// <summary>
        /// Enables or disables controls related to OB/DB/DS field.
        /// </summary>
        /// <param name="enable">If <c>true</c> enable them. If <c>false</c> disable them.</param>
        protected void EnableDisable_DB_OB_DS_Field(bool enable)
        {
            #region data block enabled
            // Enabled branch: the label text, the number shown and the visible controls depend on
            // the memory area; a MemArea outside the three cases matches no case and the editor
            // shows 0.
            if (enable)
            {
                CS7ADataBlockPhys dataBlockPhys = (CS7ADataBlockPhys)dataBlock;

                // value that will be shown in the DB/OB field
                decimal value = 0;

                switch (dataBlockPhys.MemArea)
                {
                    // CS7ADataBlockPhys.MemArea_t.DB
                    case CS7ADataBlockPhys.MemArea_t.DB:
                        // A null DB_or_OB_Number is shown as 0.
                        radLabelDBorOB.Text = "DB:";
                        // set value of spinEditorDBorOB depending on data block
                        value = (dataBlockPhys.DB_or_OB_Number != null) ? (decimal)dataBlockPhys.DB_or_OB_Number : 0;

                        //hide radiobuttons for byteorder
                        radLabelByteOrder.Visible = false;
                        radRadioButton_LB_HB.Visible = false;
                        radRadioButton_HB_LB.Visible = false;

                        //show datatype
                        dropDownListDataTypes.Visible = true;
                        radLabelDataType.Visible = true;

                        // Restores the default statistics captions, since an earlier FC22_DS_BLOCK
                        // selection may have replaced them.
                        lblStatUnsolicited.Text = lblStatUnsolicitedSave;
                        lblStatLastUnsolTime.Text = lblStatLastUnsolTimeSave;
                        break;

                    // CS7ADataBlockPhys.MemArea_t.OB
                    case CS7ADataBlockPhys.MemArea_t.OB:
                        radLabelDBorOB.Text = "Object:";
                        // set value of spinEditorDBorOB depending on data block
                        value = (dataBlockPhys.DB_or_OB_Number != null) ? (decimal)dataBlockPhys.DB_or_OB_Number : 0;

                        //show radiobuttons and radiolabel for byteorder
                        radLabelByteOrder.Visible = true;
                        radRadioButton_LB_HB.Visible = true;
                        radRadioButton_HB_LB.Visible = true;

                        // Radiobutton
                        CS7ADataBlock_FMS_CIF_50 db = dataBlockPhys as
                                       CS7ADataBlock_FMS_CIF_50;
                        // The OB branch dereferences the cast result, so it needs the block to be
                        // a CS7ADataBlock_FMS_CIF_50. MSB_LSB checks HB-LB, and any other byte
                        // order checks LB-HB.
                        if (db.ByteOrderNum == CS7ADataBlock_FMS_CIF_50.byteOrderNum_t.MSB_LSB)
                            radRadioButton_HB_LB.CheckState = CheckState.Checked;
                        else
                            radRadioButton_LB_HB.CheckState = CheckState.Checked;

                        //show datatype
                        dropDownListDataTypes.Visible = true;
                        radLabelDataType.Visible = true;

                        lblStatUnsolicited.Text = lblStatUnsolicitedSave;
                        lblStatLastUnsolTime.Text = lblStatLastUnsolTimeSave;

                        break;

                    // CS7ADataBlockPhys.MemArea_t.FC22_DS_BLOCK
                    case CS7ADataBlockPhys.MemArea_t.FC22_DS_BLOCK:
                        // FC22_DS_BLOCK shows the block's TransferDB instead of a DB/OB number;
                        // this branch needs the block to be a CS7ADataBlock_S7_TCP_IP.
                        radLabelDBorOB.Text = "Transfer DB:";
                        // set value of spinEditorDBorOB depending on data block. 
                        CS7ADataBlock_S7_TCP_IP db1 = dataBlockPhys as
                            CS7ADataBlock_S7_TCP_IP;
                        value = db1.TransferDB;

                        //hide radiobuttons for byteorder
                        radLabelByteOrder.Visible = false;
                        radRadioButton_LB_HB.Visible = false;
                        radRadioButton_HB_LB.Visible = false;

                        // In this mode the unsolicited statistics fields are captioned as received
                        // signals and the last signal, and the data type selection is hidden.
                        lblStatUnsolicited.Text = "Rec. Signals:";
                        lblStatLastUnsolTime.Text = "LastSignal:";
                        //hide datatype
                        dropDownListDataTypes.Visible = false;
                        radLabelDataType.Visible = false;
                        
                        break;

                } // switch
                
                // clear value if it is not valid.	
                spinEditorDBorOB.ReadOnly = false;
                // Pushing, setting and popping the flag means this assignment doesn't run
                // spinEditorDB_OB_ValueChanging validation, and the caller's flag value comes back
                // afterwards, so such blocks can nest.
                ourStack.Push(initialization);
                initialization = true;
                spinEditorDBorOB.Value = value;
                initialization = (bool)ourStack.Pop();
                spinEditorDBorOB.ShowUpDownButtons = true;
                // Resetting the local back and fore colors removes the hintergrundFarbe override
                // set by the disabled branch, so the theme colors apply again.
                spinEditorDBorOB.SpinElement.TextBoxItem.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                spinEditorDBorOB.SpinElement.TextBoxItem.ResetValue(Telerik.WinControls.VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                radLabelDBorOB.Enabled = true;
            } // if (enable)
            #endregion

            #region data block disabled
            else
            {
                radLabelDBorOB.Text = "DB:";
                // Disabled branch: the editor becomes read-only and is set to 0 under the flag,
                // and both its text and background are painted hintergrundFarbe, so the 0 does not
                // show.
                spinEditorDBorOB.ReadOnly = true;
                ourStack.Push(initialization);
                initialization = true;
                radLabelByteOrder.Visible = false;
                radRadioButton_LB_HB.Visible = false;
                radRadioButton_HB_LB.Visible = false;
                spinEditorDBorOB.Value = 0;
                initialization = (bool)ourStack.Pop();
                spinEditorDBorOB.ShowUpDownButtons = false;
                spinEditorDBorOB.SpinElement.TextBoxItem.BackColor = hintergrundFarbe;
                spinEditorDBorOB.SpinElement.TextBoxItem.ForeColor = hintergrundFarbe;
                radLabelDBorOB.Enabled = false;
                // The data type controls are made visible again because only the FC22_DS_BLOCK
                // branch hides them.
                dropDownListDataTypes.Visible = true;
                radLabelDataType.Visible = true;
                lblStatUnsolicited.Text = lblStatUnsolicitedSave;
                lblStatLastUnsolTime.Text = lblStatLastUnsolTimeSave;
            } // else
            #endregion
        }

        /// <summary>
        /// Enables or disables all controls to change the data block data type.
        /// </summary>
        /// <param name="enable">If <c>true</c> enable them. If <c>false</c> disable them.</param>
        protected void EnableDisableDataTypeDropDownList(bool enable)
        {
            // Enabling resets the local color overrides so the theme colors return. Disabling
            // makes the list read-only, turns off the arrow button and paints the text box and
            // arrow fill hintergrundFarbe.
            if (enable)
            {
                // enable radio drop down listbox data type 
                dropDownListDataTypes.ReadOnly = false;
                dropDownListDataTypes.DropDownListElement.TextBox.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                dropDownListDataTypes.DropDownListElement.ArrowButton.Enabled = true;
                dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.ResetValue(Telerik.WinControls.UI.LightVisualElement.BackColor2Property, Telerik.WinControls.ValueResetFlags.Local);
            }
            else
            {
                // disable and gray out data type combobox
                dropDownListDataTypes.ReadOnly = true;
                dropDownListDataTypes.DropDownListElement.TextBox.BackColor = hintergrundFarbe;
                dropDownListDataTypes.DropDownListElement.ArrowButton.Enabled = false;
                dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.BackColor = hintergrundFarbe;
                dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.BackColor2 = hintergrundFarbe;
            }
        }

        /// <summary>
        /// Initializes the content of the memory area combo box.
        /// </summary>
        private void InitializeMemAreaComboBox()
        {
            try
            {
                // The list is rebuilt from scratch; with no device or channel it stays empty and
                // the two cached flags keep the defaults set next.
                dropDownListMemoryArea.Items.Clear();
                // commWayFlag and plcType are form fields rather than locals because
                // SetCurrentMemoryAreaInComboBox and the data-type combo methods rebuild lookup
                // keys from them.
                commWayFlag = CS7AChannel.CommWayFlags_t.NONE;
                plcType = CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.S7_300_400_1200_1500;
                if (dataBlock.Device != null && dataBlock.Device.Channel != null)
                {
                    commWayFlag = dataBlock.Device.Channel.CommWayFlag;
                    // Only TCP_S7 reads the PLC type from the device; the other listed channel
                    // kinds use a fixed type, and an unlisted kind keeps the S7_300_400_1200_1500
                    // default.
                    switch(commWayFlag)
                    {
                        case CS7AChannel.CommWayFlags_t.TCP_S7:
                            // A TCP_S7 channel's device must be a CS7ADevice_S7_TCP_IP here;
                            // otherwise the exception goes to the empty catch with the list still
                            // empty.
                            plcType = (dataBlock.Device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag; break;
                        case CS7AChannel.CommWayFlags_t.PPI:
                        case CS7AChannel.CommWayFlags_t.MPI:
                        case CS7AChannel.CommWayFlags_t.PROFIBUS_DP:
                            plcType = CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.S7_300_400; break;
                        case CS7AChannel.CommWayFlags_t.FMS_CIF_50:
                            plcType = CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.S7_300_400_1200_1500; break;
                        case CS7AChannel.CommWayFlags_t.FETCH_WRITE_IP:
                            plcType= CS7ADevice_S7_TCP_IP.PrimaryPLCTypeFlags_t.NONE; break;
                    }
                    foreach (KeyValuePair<string,CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType> keyValue in 
                        CS7ADataBlockPhys.MemArea_Name2EnumDictionary)
                    {
                        // An entry is listed only when its flag sets contain both the current
                        // channel kind and the PLC type; HasFlag requires every bit of its
                        // argument to be set.
                        if (keyValue.Value.commWayFlag.HasFlag(commWayFlag) && keyValue.Value.plcTypeFlag.HasFlag(plcType))
                        {
                            RadListDataItem item = new RadListDataItem();
                            item.Text = keyValue.Key;
                            item.Tag = (int)keyValue.Value.memArea;
                            dropDownListMemoryArea.Items.Add(item);
                        }
                    }
                    // When only one memory area fits the channel, it is selected at once.
                    if (dropDownListMemoryArea.Items.Count == 1)
                    {
                        dropDownListMemoryArea.SelectedItem = dropDownListMemoryArea.Items[0];
                    }
                }
                // The drop-down height is 19 pixels per item plus 2, e.g. 4 items give 78, and
                // DropDownHeight is set to the same value.
                dropDownListMemoryArea.DropDownMinSize = new Size(0, dropDownListMemoryArea.Items.Count * 19 + 2);
                dropDownListMemoryArea.DropDownHeight = dropDownListMemoryArea.DropDownMinSize.Height;
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Sets the current data selection for the memory area combo box based on the properties of the data block that
        /// is being configured.
        /// </summary>
        private void SetCurrentMemoryAreaInComboBox()
        {
            string key = string.Empty;
            CS7ADataBlockPhys dataBlockPhys = (CS7ADataBlockPhys)dataBlock;
            // The key is built from the block's MemArea plus the cached commWayFlag and plcType,
            // then looked up by value to find the display name the combo uses.
            CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType map = 
                new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(dataBlockPhys.MemArea, commWayFlag, plcType);
            CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetKey(map, out key);
            ourStack.Push(initialization);
            initialization = true;
            // Set under the flag so dropDownListMemoryAreas_SelectedIndexChanging doesn't validate
            // and write back the value that was just read from the block.
            dropDownListMemoryArea.SelectedValue = key;
            initialization = (bool)ourStack.Pop();
        }

        /// <summary>
        /// Checks the current selection in memory area combo box and enables or disables OB/DB/DS control accordingly.
        /// Sets the content of the OB/DB number label from the data block data.
        /// </summary>
        private void InitializeDB_OB_Field()
        {
            CS7ADataBlockPhys dataBlockPhys = (CS7ADataBlockPhys)dataBlock;
            // DB, OB and FC22_DS_BLOCK use the number field; every other area disables it.
            if ((dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.DB) ||
                (dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.OB) ||
                (dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.FC22_DS_BLOCK))
            {
                EnableDisable_DB_OB_DS_Field(true);
                if (dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.DB || dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.OB)
                {
                    // Unlike the assignment inside EnableDisable_DB_OB_DS_Field, this one is not
                    // wrapped in the flag here, so spinEditorDB_OB_ValueChanging validates it
                    // unless the caller has already set initialization.
                    spinEditorDBorOB.Value = dataBlockPhys.DB_or_OB_Number != null ? Convert.ToDecimal(dataBlockPhys.DB_or_OB_Number) : 0;

                    if (dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.OB)
                    {
                        (dataBlock as CS7ADataBlockPhys).StartIndex = 1;//Start index is Always =1
                        // For OB the block's StartIndex is forced to 1 just above and the
                        // start-index editor is locked; DB and FC22_DS_BLOCK unlock it.
                        spinEditorStartIdx.Enabled = false;
                    } //if (dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.OB)
                    else
                        spinEditorStartIdx.Enabled = true;
                } //if (dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.DB || dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.OB)
                else
                {
                    // FC22_DS_BLOCK shows TransferDB in the editor; this cast needs a
                    // CS7ADataBlock_S7_TCP_IP block.
                    spinEditorDBorOB.Value = Convert.ToDecimal((dataBlock as CS7ADataBlock_S7_TCP_IP).TransferDB);
                    spinEditorStartIdx.Enabled = true;
                }
            } // if ((dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.DB) ...
            else
            {
                EnableDisable_DB_OB_DS_Field(false);
            }
        }

        /// <summary>
        /// Initializes the content of the IO-address data type combo box.
        /// </summary>
        private void InitializeDataTypeComboBox()
        {
            try
            {
                dropDownListDataTypes.Items.Clear();
                if (dataBlock.Device != null && dataBlock.Device.Channel != null)
                {
                    // Cached in a field because SetCurrentDataTypeInComboBox must build the same
                    // key from it.
                    ioAddrsSyntaxFlag = dataBlock.Device.Channel.IOAddrSyntaxFlag;
                    foreach (KeyValuePair<string, CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax> keyValue in
                        CS7ADataBlockPhys.DataType_Name2EnumDictionary)
                    {
                        // The same filter rule as for memory areas applies, checked against the
                        // channel kind and the I/O address syntax.
                        if (keyValue.Value.commWayFlag.HasFlag(commWayFlag) && 
                            keyValue.Value.ioAddrSyntaxFlags.HasFlag(ioAddrsSyntaxFlag))
                        {
                            RadListDataItem item = new RadListDataItem();
                            item.Text = keyValue.Key;
                            item.Tag = (int)keyValue.Value.dataType;                            
                            dropDownListDataTypes.Items.Add(item);
                        }    
                    }
                }
                // Because && binds tighter than ||, FMS_CIF_50 always enables the list, while
                // TCP_S7, MPI and PPI enable it only with MEM_REF_S7 syntax; every other channel
                // kind disables it.
                if (commWayFlag == CS7AChannel.CommWayFlags_t.FMS_CIF_50 || 
                    (commWayFlag == CS7AChannel.CommWayFlags_t.TCP_S7 ||     
                    commWayFlag == CS7AChannel.CommWayFlags_t.MPI ||
                    commWayFlag == CS7AChannel.CommWayFlags_t.PPI) &&
                    dataBlock.Device.Channel.IOAddrSyntaxNum == CS7AChannel.IoAddrSyntaxNum_t.MEM_REF_S7)
                {
                    EnableDisableDataTypeDropDownList(true);
                }
                else
                {
                    EnableDisableDataTypeDropDownList(false);
                }
                // Uses the same sizing as the memory-area list: 19 pixels per item plus 2.
                dropDownListDataTypes.DropDownMinSize = new Size(0, dropDownListDataTypes.Items.Count * 19 + 2);
                dropDownListDataTypes.DropDownHeight = dropDownListDataTypes.DropDownMinSize.Height;
            }
            catch(Exception)
            {
            }            
        }

        /// <summary>
        /// Sets the current data selection for the IO-address data type combo box based on the properties of the 
        /// data block that is being configured.
        /// </summary>
        private void SetCurrentDataTypeInComboBox()
        {
            string key = string.Empty;
            CS7ADataBlockPhys dataBlockPhys = (CS7ADataBlockPhys)dataBlock;
            CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax map1 =
                new CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax(dataBlockPhys.DataTypeNum,
                  commWayFlag, ioAddrsSyntaxFlag);
            // This is a reverse lookup by value, so it finds a name only if commWayFlag and
            // ioAddrsSyntaxFlag still match the ones used when the list was filled.
            CS7ADataBlockPhys.DataType_Name2EnumDictionary.TryGetKey(map1, out key);
            ourStack.Push(initialization);
            initialization = true;
            // Set under the flag, so dropDownListDataType_SelectedIndexChanging takes it as the
            // initial selection without validating it.
            dropDownListDataTypes.SelectedValue = key;
            initialization = (bool)ourStack.Pop();
        }

        /// <summary>
        /// Enables the unsolicited checkbox only for a TCP_S7 channel with UDP connection type
        /// whose device has ReadUnsolicitedNum 1, and shows the block's UnsolNum there; otherwise
        /// the box is unchecked and disabled. With no device or channel the checkbox is left
        /// unchanged.
        /// </summary>
        private void InitializeUnsolCB()
        {
            ourStack.Push(initialization);
            initialization = true;

            if (dataBlock.Device != null && dataBlock.Device.Channel != null)
            {
                // The cast in this condition needs the device to be a CS7ADevice_S7_TCP_IP, and
                // the assignment below needs the block to be a CS7ADataBlock_S7_TCP_IP.
                if (dataBlock.Device.Channel is CS7AChannel_TCP_S7 &&
                    (dataBlock.Device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum ==
                    CS7AChannel_TCP_S7.ConnTypeTCPNum_t.UDP &&
                    (dataBlock.Device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum == 1)
                {
                    checkBoxUnsol.Checked = (dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum;
                    checkBoxUnsol.Enabled = true;
                }
                else
                {
                    checkBoxUnsol.Checked = false;
                    checkBoxUnsol.Enabled = false;
                }
            }

            // Restores the caller's flag value instead of clearing it, so calls from Initialize
            // keep initialization true.
            initialization = (bool)ourStack.Pop();
        }

        /// <summary>
        /// Property value change event handler for this form get called when some properties of the device channel
        /// that are used within the data block configuration form change their value.
        /// </summary>
        /// <param name="sender">Reference to the object that sends the notification.</param>
        /// <param name="e">Parameters of the notification.</param>
        /// <returns>Return value of the event handler function.</returns>
        private bool Channel_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Reacts only to IOAddrSyntaxNum; any other channel property name passes through, and
            // the handler always returns true.
            CS7AChannel channel = dataBlock.Device.Channel;
            ourStack.Push(initialization);
            initialization = true;
            if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => channel.IOAddrSyntaxNum))
            {
                // IOAddrSyntax was changed enable or disable access to data type selection accordingly
                dataBlock.GetPropertyValue(() => (dataBlock as CS7ADataBlockPhys).DataTypeNum);

                // After DataTypeNum is fetched again from the block, MEM_REF_S7 unlocks the data
                // type list and any other syntax locks it; both branches then re-select the
                // block's data type.
                if (channel.IOAddrSyntaxNum == CS7AChannel.IoAddrSyntaxNum_t.MEM_REF_S7)
                {
                    EnableDisableDataTypeDropDownList(true);
                    SetCurrentDataTypeInComboBox();
                }
                else
                {
                    EnableDisableDataTypeDropDownList(false);
                    SetCurrentDataTypeInComboBox();
                }
            }
            initialization = (bool)ourStack.Pop();
            return true;
        }

        /// <summary>
        /// Property value change event handler for this form get called when a property of the device used within the data block 
        /// configuration form changes its value.
        /// </summary>
        /// <param name="sender">Reference to the object that sends the notification.</param>
        /// <param name="e">Parameters of the notification.</param>
        /// <returns>Return value of the event handler function.</returns>
        private bool Device_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Any device property change re-runs InitializeUnsolCB; that method pushes and pops
            // the flag itself, which nests inside this outer push and pop.
            ourStack.Push(initialization);
            initialization = true;
            InitializeUnsolCB();
            initialization = (bool)ourStack.Pop();
            return true;
        }

        /// <summary>
        /// Property value change event handler for this form get called when the data block uses within the data block 
        /// configuration form change their value.
        /// </summary>
        /// <param name="sender">Reference to the object that sends the notification.</param>
        /// <param name="e">Parameters of the notification.</param>
        /// <returns>Return value of the event handler function.</returns>
        private bool DataBlock_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // Maps the changed property name to the control that shows it; only the first matching
            // branch runs, and the handler always returns true.
            CS7ADataBlockPhys dataBlockPhys = dataBlock as CS7ADataBlockPhys;
            // The flag is set and cleared directly rather than through ourStack, so it is false on
            // return whatever it was on entry.
            initialization = true;
            if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlockPhys.MemArea))
            {
                // A memory-area change cascades: the combo selection, then the number field and
                // start-index lock, then the data type fetched from the block again and
                // re-selected.
                SetCurrentMemoryAreaInComboBox();
                InitializeDB_OB_Field();
                dataBlock.GetPropertyValue(() => dataBlockPhys.DataTypeNum);
                SetCurrentDataTypeInComboBox();
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlockPhys.DB_or_OB_Number))
            {
                InitializeDB_OB_Field();
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlockPhys.StartIndex))
            {
                spinEditorStartIdx.Value = dataBlockPhys.StartIndex;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlockPhys.EndIndex))
            {
                textBoxEndIdx.Text = dataBlockPhys.EndIndex.ToString();
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlockPhys.Length))
            {
                spinEditorLen.Value = dataBlockPhys.Length;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlockPhys.DataTypeNum))
            {
                SetCurrentDataTypeInComboBox();
            }
            else if (dataBlockPhys is CS7ADataBlock_S7_TCP_IP &&
              e.Property.Name == CS7AObjectBase.GetPropertyName(() => 
               (dataBlockPhys as CS7ADataBlock_S7_TCP_IP).UnsolNum))
            {
                // UnsolNum is checked only for CS7ADataBlock_S7_TCP_IP blocks; the checkbox
                // follows it as Checked or Unchecked.
                checkBoxUnsol.CheckState = (dataBlockPhys as CS7ADataBlock_S7_TCP_IP).UnsolNum ==
                    true ? CheckState.Checked : CheckState.Unchecked;
            }
            initialization = false;
            return true;
        }

        /// <summary>
        /// Selection change event handler of the memory area combo box.
        /// </summary>
        /// <param name="sender">Reference to the object sending the selection change event.</param>
        /// <param name="e">Parameters of the selection change event.</param>
        private void dropDownListMemoryAreas_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            // Runs before the combo changes, with e.Position as the candidate index; any exception
            // is swallowed and the change goes ahead uncancelled.
            try
            {
                CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType map;
                if (!initialization)
                {
                    CS7ADataBlockPhys dataBlockPhys = (CS7ADataBlockPhys)dataBlock;
                    // The candidate's display text is mapped back to its memory-area entry; text
                    // missing from the dictionary leaves the change uncancelled and unvalidated.
                    if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetValue(
                        (sender as RadDropDownList).Items[e.Position].Text,
                        out map))
                    {
                        // Validate and set new value if it is different from the existing one.
                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlockPhys.MemArea, map.memArea))
                        {
                            RadMessageBox.Show(this,
                                "Memory Area is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            // Cancelling keeps the previous selection in the combo.
                            e.Cancel = true;
                        }
                        else
                        {
                            // After the new area passes validation, the number field and the data
                            // type selection are brought in line with the block.
                            InitializeDB_OB_Field();
                            dataBlock.GetPropertyValue(() => dataBlockPhys.DataTypeNum);
                            SetCurrentDataTypeInComboBox();
                        }
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Value change event handler of the spinner edit control for entering and changing the DB/OB/DS number.
        /// </summary>
        /// <param name="sender">Reference to the object sending the value change event.</param>
        /// <param name="e">Parameters of the value change event.</param>
        private void spinEditorDB_OB_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            string propertyValue = string.Empty;
            try
            {
                // Skipped while the form itself assigns the value under the flag.
                if (!initialization)
                {
                    CS7ADataBlockPhys dataBlockPhys = (CS7ADataBlockPhys)dataBlock;
                    GetCurrentObject();

                    if ((dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.DB) ||
                        (dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.OB))
                    {
                        // DB and OB blocks validate one combined StartAddress string
                        // "number.startIndex", e.g. new value 12 with StartIndex 4 gives "12.4".
                        propertyValue = string.Format("{0}.{1}", Convert.ToInt32(e.NewValue),
                            dataBlockPhys.StartIndex);

                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlockPhys.StartAddress, propertyValue))
                        {
                            // This specific COM HRESULT from the last call selects the
                            // address-overlap message; any other failure shows the generic text.
                            if( dataBlock.Last_COM_HResult == -1056767218 )
                                RadMessageBox.Show(this,
                                    "Address overlap error!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            else
                                RadMessageBox.Show(this,
                                    "Start address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            // Cancelling keeps the editor's old value.
                            e.Cancel = true;
                        }
                        else
                            dataBlock.SetPropertyValue(() => dataBlockPhys.DB_or_OB_Number, 
                                    dataBlockPhys.DB_or_OB_Number);
                    }
                    else if (dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.FC22_DS_BLOCK)
                    {
                        // FC22_DS_BLOCK validates TransferDB as a UInt16; the editor's Maximum of
                        // 65535 keeps Convert.ToUInt16 in range.
                        if (!dataBlock.ValidatePropertyValue(true, () => (dataBlockPhys as
                           CS7ADataBlock_S7_TCP_IP).TransferDB, Convert.ToUInt16(e.NewValue)))
                        {
                            RadMessageBox.Show(this,
                                "Transfer DB number is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Value change event handler of the spinner edit control for entering and changing the Start Index.
        /// </summary>
        /// <param name="sender">Reference to the object sending the value change event.</param>
        /// <param name="e">Parameters of the value change event.</param>
        private void spinEditorStartIndex_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            string propertyValue = string.Empty;
            try
            {
                if (!initialization)
                {
                    CS7ADataBlockPhys dataBlockPhys = (CS7ADataBlockPhys)dataBlock;
                    GetCurrentObject();

                    // DB and OB join the current number with the new index, e.g. DB 5 and index 20
                    // give "5.20"; other areas send only the index, "20".
                    if ((dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.DB) ||
                        (dataBlockPhys.MemArea == CS7ADataBlockPhys.MemArea_t.OB)) 
                        propertyValue = string.Format("{0}.{1}", dataBlockPhys.DB_or_OB_Number,
                            Convert.ToInt32(e.NewValue));
                    else
                        propertyValue = string.Format("{0}", Convert.ToInt32(e.NewValue));
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlockPhys.StartAddress, propertyValue))
                    {
                        string s7adrvErrorMsg;

                        // Shows the driver's message for the first property with errors when there
                        // is one; otherwise it shows a generic text.
                        if( dataBlock.PropertiesWithErrors.Count > 0 )
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage( dataBlock.PropertiesWithErrors[0] );
                            RadMessageBox.Show(this,
                                s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        { 
                            RadMessageBox.Show(this,
                                "Start address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        e.Cancel = true;
                    }
                    else
                    {
                        // On success StartIndex is committed, EndAddress is fetched again, and the
                        // resulting EndIndex is shown in the read-only box and committed too.
                        dataBlock.SetPropertyValue(() => dataBlockPhys.StartIndex, dataBlockPhys.StartIndex);
                        dataBlock.GetPropertyValue(() => dataBlockPhys.EndAddress);
                        textBoxEndIdx.Text = dataBlockPhys.EndIndex.ToString();
                        dataBlock.SetPropertyValue(() => dataBlockPhys.EndIndex, dataBlockPhys.EndIndex);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Value change event handler of the spinner edit control for entering and changing the length of the data block.
        /// </summary>
        /// <param name="sender">Reference to the object sending the value change event.</param>
        /// <param name="e">Parameters of the value change event.</param>
        private void spinEditorLength_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    string s7adrvErrorMsg;
                    CS7ADataBlockPhys dataBlockPhys = (CS7ADataBlockPhys)dataBlock;
                    GetCurrentObject();

                    // Length is validated as an int; the designer limits the editor to 1 through
                    // 1024.
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlockPhys.Length, Convert.ToInt32(e.NewValue)))
                    {

                        if( dataBlock.PropertiesWithErrors.Count > 0 )
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage( dataBlock.PropertiesWithErrors[0] );
                            RadMessageBox.Show(this,
                                s7adrvErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        { 
                            RadMessageBox.Show(this,
                                "Length is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        e.Cancel = true;
                    }
                    else
                    {
                        // A new length moves the end, so EndAddress is fetched again and EndIndex
                        // is shown and committed.
                        dataBlock.GetPropertyValue(() => dataBlockPhys.EndAddress);
                        textBoxEndIdx.Text = dataBlockPhys.EndIndex.ToString();
                        dataBlock.SetPropertyValue(() => dataBlockPhys.EndIndex, dataBlockPhys.EndIndex);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Selection change event handler of the data type combo box.
        /// </summary>
        /// <param name="sender">Reference to the object sending the selection change event.</param>
        /// <param name="e">Parameters of the selection change event.</param>
        private void dropDownListDataType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax map;
                if (!initialization)
                {
                    CS7ADataBlockPhys dataBlockPhys = (CS7ADataBlockPhys)dataBlock;
                    GetCurrentObject();
                    // Maps the candidate text back to its data type entry; text not in the
                    // dictionary leaves the change uncancelled.
                    if (CS7ADataBlockPhys.DataType_Name2EnumDictionary.TryGetValue
                        ((sender as RadDropDownList).Items[e.Position].Text, out map))
                        {
                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlockPhys.DataTypeNum, map.dataType))
                        {
                            RadMessageBox.Show(this,
                                "Data Type is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            e.Cancel = true;
                        }
                        else
                        {
                            // update end index, length and end address
                            dataBlock.GetPropertyValue(() => dataBlockPhys.EndAddress);
                            textBoxEndIdx.Text = dataBlockPhys.EndIndex.ToString();
                            dataBlock.SetPropertyValue(() => dataBlockPhys.EndIndex, dataBlockPhys.EndIndex);

                            // A data type change is followed by fetching both EndIndex and Length
                            // again, showing them and committing them, so the editors match the
                            // block.
                            dataBlock.GetPropertyValue(() => dataBlockPhys.Length);
                            spinEditorLen.Value = dataBlockPhys.Length;
                            dataBlock.SetPropertyValue(() => dataBlockPhys.Length, dataBlockPhys.Length);

                            e.Cancel = false;
                        }
                    }
                }
                else
                {
                    // always allow initial selection
                    e.Cancel = false;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Only the HB-LB button has this handler. Its On state maps to MSB_LSB and any other state
        /// to LSB_MSB, and nothing is validated when the block already has that order.
        /// </summary>
        private void radRadioButton_HB_LB_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();
                Telerik.WinControls.Enumerations.ToggleState newValue = args.NewValue;
               
                CS7ADataBlockPhys.ByteOrderNum_t byteOrdern = (newValue == Telerik.WinControls.Enumerations.ToggleState.On) ?
                                        CS7ADataBlockPhys.ByteOrderNum_t.MSB_LSB : CS7ADataBlockPhys.ByteOrderNum_t.LSB_MSB;
  
                if ((dataBlock as CS7ADataBlockPhys).ByteOrderNum != byteOrdern)
                {
                    // Validation goes through the CS7ADataBlock_FMS_CIF_50 view of ByteOrderNum; a
                    // failure shows the driver message, if one exists, and cancels the toggle.
                    if (dataBlock.ValidatePropertyValue(true, () => (dataBlock as CS7ADataBlock_FMS_CIF_50).ByteOrderNum, byteOrdern))
                    {
                        args.Cancel = false; 
                    }
                    else
                    {
                        if(dataBlock.PropertiesWithErrors.Count > 0 )
                        {
                           s7adrvErrorMsg = parent.GetS7ADrvErrorMessage( dataBlock.PropertiesWithErrors[0] );
                           RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", 
                           MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        } //if( dataBlock.PropertiesWithErrors.Count > 0 )
                        args.Cancel = true;
                    } //else of if (dataBlock.ValidatePropertyValue(true, () => (dataBlock as CS7ADataBlock_FMS_CIF_50).ByteOrderNum, byteOrdern))
                } //if ((dataBlock as CS7ADataBlockPhys).ByteOrderNum != byteOrdern)
            } //if (!initialization)
        }


        /// <summary>
        /// Label formatting event handler of the chart views.
        /// </summary>
        /// <param name="sender">Reference to the object sending the value change event.</param>
        /// <param name="e">Parameters of the value change event.</param>
        private void radChartView_LabelFormatting(object sender, Telerik.WinControls.UI.ChartViewLabelFormattingEventArgs e)
        {
            // This is the bar's position in its series, used to inspect its neighbours.
            int currentIndex = e.Series.DataPoints.IndexOf(e.LabelElement.DataPoint);

            // Only in-use bytes (AccessByte 1) can get a label; every other bar gets a blank text
            // and its IsLabled flag cleared.
            if ((e.LabelElement.DataPoint.DataItem as AccessBitObject).AccessByte == 1)
            {
                // Labels go on the first and last bar of the series and on the first and last bar
                // of each in-use run. E.g. for AccessByte 0,1,1,1,0, index 1 is labeled (left
                // neighbour 0), index 2 gets "" (both neighbours 1) and index 3 is labeled (right
                // neighbour 0).
                if (currentIndex == 0)
                {
                    e.LabelElement.Text = (e.LabelElement.DataPoint.DataItem as AccessBitObject).ByteIndex.ToString();
                    (e.Series.DataPoints[currentIndex].DataItem as AccessBitObject).IsLabled = true;
                }
                else if (currentIndex == e.Series.DataPoints.Count - 1)
                {
                    e.LabelElement.Text = (e.LabelElement.DataPoint.DataItem as AccessBitObject).ByteIndex.ToString();
                    (e.Series.DataPoints[currentIndex].DataItem as AccessBitObject).IsLabled = true;
                }
                else if ((e.Series.DataPoints[currentIndex - 1].DataItem as AccessBitObject).AccessByte == 0)
                {
                    e.LabelElement.Text = (e.LabelElement.DataPoint.DataItem as AccessBitObject).ByteIndex.ToString();
                    (e.Series.DataPoints[currentIndex].DataItem as AccessBitObject).IsLabled = true;
                }
                else if ((e.Series.DataPoints[currentIndex + 1].DataItem as AccessBitObject).AccessByte == 0)
                {
                    // At a run's end, if the previous bar is in use and was labeled (a run of two,
                    // e.g. 0,1,1,0), this label gets DistanceToLabel 17 and GradientAngle 300. The
                    // IsLabled value read is the one the previous point's own formatting left.
                    e.LabelElement.Text = (e.LabelElement.DataPoint.DataItem as AccessBitObject).ByteIndex.ToString();

                    if ((e.Series.DataPoints[currentIndex - 1].DataItem as AccessBitObject).AccessByte == 1 &&
                        (e.Series.DataPoints[currentIndex - 1].DataItem as AccessBitObject).IsLabled == true)
                    {
                        (e.LabelElement as BarLabelElement).DistanceToLabel = 17;
                        (e.LabelElement as BarLabelElement).GradientAngle = 300;
                    }

                    (e.Series.DataPoints[currentIndex].DataItem as AccessBitObject).IsLabled = true;
                }
                else
                {
                    e.LabelElement.Text = "";
                    (e.Series.DataPoints[currentIndex].DataItem as AccessBitObject).IsLabled = false;
                }
            }
            else
            {
                e.LabelElement.Text = " ";
                (e.Series.DataPoints[currentIndex].DataItem as AccessBitObject).IsLabled = false;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Receives online request results for this form; only ReadStatistics and ReadAccessBitmap
        /// are handled, and other request types do nothing.
        /// </summary>
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType requestType)
        {
            if (requestType == OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics)
            {
                // The base fills the common statistics; this adds the unsolicited count for S7
                // TCP/IP blocks and the last unsolicited time for any physical block.
                base.ProcessStatisticsObject(s7aObject, requestType);
                if (s7aObject is CS7ADataBlock_S7_TCP_IP)
                {
                    txtStatUnsolicited.Text =
                        (s7aObject as CS7ADataBlock_S7_TCP_IP).UnsolCount.ToString();
                }
                txtStatLastUnsolTime.Text = (s7aObject as CS7ADataBlockPhys).UnsolTime;
            }
            else if (requestType == OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadAccessBitmap)
            {
                int i = 0;
                int j = 0;
                int endIndex;
                // This is the split point for long bitmaps: half the length plus one. E.g. 300
                // bytes give 151, so bytes 0 to 150 go to chart 1 and 151 to 299 to chart 2.
                endIndex = (s7aObject as CS7ADataBlockPhys).AccessBitmapBytes.GetLength(0) / 2 + 1;

                // Bitmaps of up to 256 bytes go entirely to chart 1, and chart 2 is hidden.
                if((s7aObject as CS7ADataBlockPhys).AccessBitmapBytes.GetLength(0) <= 256)
                {
                    foreach (byte db in (s7aObject as CS7ADataBlockPhys).AccessBitmapBytes)
                    {
                        // Existing items are updated in place and missing ones are appended, so
                        // the bound list grows to the bitmap length without being rebuilt.
                        if (accessBitList1.Count <= i)
                        {
                            accessBitList1.Add(new AccessBitObject(i, db));
                        }
                        else
                        {
                            accessBitList1[i].AccessByte = db;
                        }
                        i++;
                    }

                    radChartView2.Visible = false;
                    
                    // Items left over from an earlier, longer bitmap are removed from the end
                    // until the list matches the byte count.
                    while (accessBitList1.Count > (s7aObject as CS7ADataBlockPhys).AccessBitmapBytes.GetLength(0))
                    {
                        accessBitList1.RemoveAt(accessBitList1.Count - 1);
                    }

                }
                else
                {
                    foreach (byte db in (s7aObject as CS7ADataBlockPhys).AccessBitmapBytes)
                    {
                        if (i < endIndex)
                        {
                            if (accessBitList1.Count <= i)
                            {
                                accessBitList1.Add(new AccessBitObject(i, db));
                            }
                            else
                            {
                                accessBitList1[i].ByteIndex = i;
                                accessBitList1[i].AccessByte = db;
                            }
                        }
                        else
                        {
                            if (accessBitList2.Count <= j)
                            {
                                accessBitList2.Add(new AccessBitObject(i, db));
                            }
                            else
                            {
                                // Chart 2 items carry the global byte index i, not their position
                                // j; e.g. with 300 bytes the first item is byte 151. The index
                                // therefore changes when the split point moves, and it is
                                // rewritten on update.
                                accessBitList2[j].ByteIndex = i;
                                accessBitList2[j].AccessByte = db;
                            }
                            j++;
                        }
                        i++;

                        // Chart 2 is shown whenever the bitmap is longer than 256 bytes.
                        radChartView2.Visible = true;

                        while (accessBitList1.Count > endIndex)
                        {
                            accessBitList1.RemoveAt(accessBitList1.Count - 1);
                        }

                        while (accessBitList2.Count > endIndex)
                        {
                            accessBitList2.RemoveAt(accessBitList2.Count - 1);
                        }
                    }
                }
            }
        }

        #endregion

        #region Additional Controls for Extentions

        /// <summary>
        /// Reference to the <see cref="RadSplitContainer"/> object contained within this form. This reference
        /// is intended for use by extention modules to add new controls to the form.
        /// </summary>
        public override RadSplitContainer SplitContainer
        {
            // Exposes the designer's split container; the two panel properties below do the same
            // for its upper and lower panels.
            get { return radSplitContainer1; }
        }

        /// <summary>
        /// Reference to the <see cref="SplitPanel"/> object that holds the upper three tool panels. This reference
        /// is intended for use by extention modules to add new controls to the form.
        /// </summary>
        public override SplitPanel SplitPanelUpper
        {
            get { return splitPanel1; }
        }

        /// <summary>
        /// Reference to the <see cref="SplitPanel"/> object that holds the lower three tool panels. This reference
        /// is intended for use by extention modules to add new controls to the form.
        /// </summary>
        public override SplitPanel SplitPanelLower
        {
            get { return splitPanel2; }
        }

        #endregion

        #region Extensions

        private void groupBoxStatistics_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the access group box 10 pixels below the statistics group box whenever that
            // box resizes; e.g. Top 219 and Height 60 put it at 289.
            groupBoxAccess.Top = (sender as RadGroupBox).Top + (sender as RadGroupBox).Height + 10;
        }

        private void collapsiblePanelAccessCharts_SizeChanged(object sender, EventArgs e)
        {
            // The access group box is kept 30 pixels taller than the chart panel, and then
            // SetNewSplitContainerHeight is called.
            groupBoxAccess.Height = (sender as RadCollapsiblePanel).Height + 30;
            SetNewSplitContainerHeight();
        }

        private void radCollapsiblePanelAccessCharts_Expanded(object sender, EventArgs e)
        {
            // Polling runs only while the chart panel is open; collapsing the panel stops the
            // timer.
            timerAccessChart.Start();
        }

        private void radCollapsiblePanelAccessCharts_Collapsed(object sender, EventArgs e)
        {
            timerAccessChart.Stop();
        }

        private void timerAccessChart_Tick(object sender, EventArgs e)
        {
            // The tick checks IsExpanded as well, so a tick that arrives after the panel collapses
            // queues nothing.
            if (collapsiblePanelAccessCharts.IsExpanded)
            {
                OnlineThreadRequestQueue.OnlineRequest request =
                    new OnlineThreadRequestQueue.OnlineRequest(
                        OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadAccessBitmap,
                        dataBlock, this);

                // Queues a ReadAccessBitmap request for this block with this form attached;
                // ProcessStatisticsObject is the method here that handles that request type.
                parent.StatisticsRequestQueue.Add(request);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadGroupBox groupBoxAddress;
        private Telerik.WinControls.UI.RadLabel radLabelDataType;
        private Telerik.WinControls.UI.RadDropDownList dropDownListDataTypes;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorLen;
        private Telerik.WinControls.UI.RadLabel radLabelLen;
        private Telerik.WinControls.UI.RadTextBox textBoxEndIdx;
        private Telerik.WinControls.UI.RadLabel radLabelEndIdx;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorStartIdx;
        private Telerik.WinControls.UI.RadLabel radLabelStartIdx;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorDBorOB;
        private Telerik.WinControls.UI.RadLabel radLabelDBorOB;
        private Telerik.WinControls.UI.RadDropDownList dropDownListMemoryArea;
        private Telerik.WinControls.UI.RadLabel radLabelMemArea;
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelAccessCharts;
        private Telerik.WinControls.UI.RadChartView radChartView2;
        private Telerik.WinControls.UI.RadChartView radChartView1;
        private Telerik.WinControls.UI.RadGroupBox groupBoxAccess;
        private Telerik.WinControls.UI.RadChartView radChartView3;
        /// <summary>
        /// Created in components with Interval 1000, so while the chart panel is expanded it queues
        /// one bitmap read per second.
        /// </summary>
        private System.Windows.Forms.Timer timerAccessChart;
        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton_HB_LB;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton_LB_HB;
        private Telerik.WinControls.UI.RadLabel radLabelByteOrder;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The timer was created in components, so disposing components also disposes
            // timerAccessChart.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.CartesianArea cartesianArea1 = new Telerik.WinControls.UI.CartesianArea();
            Telerik.WinControls.UI.CategoricalAxis categoricalAxis1 = new Telerik.WinControls.UI.CategoricalAxis();
            Telerik.WinControls.UI.LinearAxis linearAxis1 = new Telerik.WinControls.UI.LinearAxis();
            Telerik.WinControls.UI.SteplineSeries steplineSeries1 = new Telerik.WinControls.UI.SteplineSeries();
            Telerik.WinControls.UI.CartesianArea cartesianArea2 = new Telerik.WinControls.UI.CartesianArea();
            Telerik.WinControls.UI.CategoricalAxis categoricalAxis2 = new Telerik.WinControls.UI.CategoricalAxis();
            Telerik.WinControls.UI.LinearAxis linearAxis2 = new Telerik.WinControls.UI.LinearAxis();
            Telerik.WinControls.UI.SteplineSeries steplineSeries2 = new Telerik.WinControls.UI.SteplineSeries();
            Telerik.WinControls.UI.CartesianArea cartesianArea3 = new Telerik.WinControls.UI.CartesianArea();
            this.groupBoxAddress = new Telerik.WinControls.UI.RadGroupBox();
            this.radRadioButton_HB_LB = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButton_LB_HB = new Telerik.WinControls.UI.RadRadioButton();
            this.radLabelByteOrder = new Telerik.WinControls.UI.RadLabel();
            this.radLabelMemArea = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListMemoryArea = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabelDBorOB = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorDBorOB = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabelStartIdx = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorStartIdx = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabelEndIdx = new Telerik.WinControls.UI.RadLabel();
            this.textBoxEndIdx = new Telerik.WinControls.UI.RadTextBox();
            this.radLabelLen = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorLen = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabelDataType = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListDataTypes = new Telerik.WinControls.UI.RadDropDownList();
            this.collapsiblePanelAccessCharts = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.radChartView1 = new Telerik.WinControls.UI.RadChartView();
            this.radChartView2 = new Telerik.WinControls.UI.RadChartView();
            this.groupBoxAccess = new Telerik.WinControls.UI.RadGroupBox();
            this.radChartView3 = new Telerik.WinControls.UI.RadChartView();
            this.timerAccessChart = new System.Windows.Forms.Timer(this.components);
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUnsol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPolling)).BeginInit();
            this.groupBoxPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxOtherSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLogging)).BeginInit();
            this.groupBoxLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAccessTimeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSecRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPrimRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            this.groupBoxStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogWrites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogReads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogUnsol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAddress)).BeginInit();
            this.groupBoxAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton_HB_LB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton_LB_HB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelByteOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelMemArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMemoryArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDBorOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDBorOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelStartIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStartIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelEndIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEndIdx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListDataTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelAccessCharts)).BeginInit();
            this.collapsiblePanelAccessCharts.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radChartView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radChartView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAccess)).BeginInit();
            this.groupBoxAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radChartView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPolling
            // 
            this.groupBoxPolling.Location = new System.Drawing.Point(33, 13);
            // 
            // groupBoxOtherSettings
            // 
            this.groupBoxOtherSettings.Location = new System.Drawing.Point(33, 82);
            // 
            // groupBoxLogging
            // 
            this.groupBoxLogging.Location = new System.Drawing.Point(33, 150);
            // 
            // collapsiblePanelStatistics
            // 
            this.collapsiblePanelStatistics.PanelContainer.Location = new System.Drawing.Point(1, 1);
            this.collapsiblePanelStatistics.PanelContainer.Size = new System.Drawing.Size(723, 0);
            // 
            // groupBoxStatistics
            // 
            this.groupBoxStatistics.Location = new System.Drawing.Point(33, 219);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(912, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.groupBoxAddress);
            this.splitPanel1.Size = new System.Drawing.Size(912, 186);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 186);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -154);
            this.splitPanel1.Controls.SetChildIndex(this.groupBoxAddress, 0);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.groupBoxAccess);
            this.splitPanel2.Location = new System.Drawing.Point(0, 190);
            this.splitPanel2.Size = new System.Drawing.Size(912, 628);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.01102362F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 154);
            this.splitPanel2.Controls.SetChildIndex(this.groupBoxLogging, 0);
            this.splitPanel2.Controls.SetChildIndex(this.groupBoxOtherSettings, 0);
            this.splitPanel2.Controls.SetChildIndex(this.groupBoxStatistics, 0);
            this.splitPanel2.Controls.SetChildIndex(this.groupBoxPolling, 0);
            this.splitPanel2.Controls.SetChildIndex(this.groupBoxAccess, 0);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(912, 818);
            // 
            // groupBoxAddress
            // 
            this.groupBoxAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxAddress.Controls.Add(this.radRadioButton_HB_LB);
            this.groupBoxAddress.Controls.Add(this.radRadioButton_LB_HB);
            this.groupBoxAddress.Controls.Add(this.radLabelByteOrder);
            this.groupBoxAddress.Controls.Add(this.radLabelMemArea);
            this.groupBoxAddress.Controls.Add(this.dropDownListMemoryArea);
            this.groupBoxAddress.Controls.Add(this.radLabelDBorOB);
            this.groupBoxAddress.Controls.Add(this.spinEditorDBorOB);
            this.groupBoxAddress.Controls.Add(this.radLabelStartIdx);
            this.groupBoxAddress.Controls.Add(this.spinEditorStartIdx);
            this.groupBoxAddress.Controls.Add(this.radLabelEndIdx);
            this.groupBoxAddress.Controls.Add(this.textBoxEndIdx);
            this.groupBoxAddress.Controls.Add(this.radLabelLen);
            this.groupBoxAddress.Controls.Add(this.spinEditorLen);
            this.groupBoxAddress.Controls.Add(this.radLabelDataType);
            this.groupBoxAddress.Controls.Add(this.dropDownListDataTypes);
            this.groupBoxAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAddress.HeaderText = "I/O Address Setup";
            this.groupBoxAddress.Location = new System.Drawing.Point(33, 79);
            this.groupBoxAddress.Name = "groupBoxAddress";
            this.groupBoxAddress.Size = new System.Drawing.Size(804, 93);
            this.groupBoxAddress.TabIndex = 11;
            this.groupBoxAddress.Text = "I/O Address Setup";
            // 
            // radRadioButton_HB_LB
            // 
            this.radRadioButton_HB_LB.Location = new System.Drawing.Point(735, 23);
            this.radRadioButton_HB_LB.Name = "radRadioButton_HB_LB";
            this.radRadioButton_HB_LB.Size = new System.Drawing.Size(51, 18);
            this.radRadioButton_HB_LB.TabIndex = 14;
            this.radRadioButton_HB_LB.Text = "HB-LB";
            this.radRadioButton_HB_LB.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.radRadioButton_HB_LB_ToggleStateChanging);
            // 
            // radRadioButton_LB_HB
            // 
            this.radRadioButton_LB_HB.Location = new System.Drawing.Point(678, 23);
            this.radRadioButton_LB_HB.Name = "radRadioButton_LB_HB";
            this.radRadioButton_LB_HB.Size = new System.Drawing.Size(51, 18);
            this.radRadioButton_LB_HB.TabIndex = 13;
            this.radRadioButton_LB_HB.Text = "LB-HB";
            // 
            // radLabelByteOrder
            // 
            this.radLabelByteOrder.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabelByteOrder.Location = new System.Drawing.Point(609, 24);
            this.radLabelByteOrder.Name = "radLabelByteOrder";
            this.radLabelByteOrder.Size = new System.Drawing.Size(70, 17);
            this.radLabelByteOrder.TabIndex = 12;
            this.radLabelByteOrder.Text = "Byte Order:";
            // 
            // radLabelMemArea
            // 
            this.radLabelMemArea.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabelMemArea.Location = new System.Drawing.Point(9, 24);
            this.radLabelMemArea.Name = "radLabelMemArea";
            this.radLabelMemArea.Size = new System.Drawing.Size(84, 17);
            this.radLabelMemArea.TabIndex = 0;
            this.radLabelMemArea.Text = "Memory Area:";
            // 
            // dropDownListMemoryArea
            // 
            this.dropDownListMemoryArea.DropDownAnimationEnabled = false;
            this.dropDownListMemoryArea.DropDownHeight = 0;
            this.dropDownListMemoryArea.Font = new System.Drawing.Font("Arial", 9F);
            this.dropDownListMemoryArea.Location = new System.Drawing.Point(102, 23);
            this.dropDownListMemoryArea.Name = "dropDownListMemoryArea";
            this.dropDownListMemoryArea.Size = new System.Drawing.Size(119, 19);
            this.dropDownListMemoryArea.TabIndex = 1;
            this.dropDownListMemoryArea.Text = "radDropDownList1";
            this.dropDownListMemoryArea.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListMemoryAreas_SelectedIndexChanging);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dropDownListMemoryArea.GetChildAt(0))).AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            // 
            // radLabelDBorOB
            // 
            this.radLabelDBorOB.AutoSize = false;
            this.radLabelDBorOB.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabelDBorOB.Location = new System.Drawing.Point(9, 59);
            this.radLabelDBorOB.Name = "radLabelDBorOB";
            this.radLabelDBorOB.Size = new System.Drawing.Size(83, 18);
            this.radLabelDBorOB.TabIndex = 2;
            this.radLabelDBorOB.Text = "DB:";
            this.radLabelDBorOB.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // spinEditorDBorOB
            // 
            this.spinEditorDBorOB.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorDBorOB.Location = new System.Drawing.Point(102, 58);
            this.spinEditorDBorOB.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorDBorOB.Name = "spinEditorDBorOB";
            this.spinEditorDBorOB.Size = new System.Drawing.Size(78, 19);
            this.spinEditorDBorOB.TabIndex = 3;
            this.spinEditorDBorOB.TabStop = false;
            this.spinEditorDBorOB.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorDB_OB_ValueChanging);
            // 
            // radLabelStartIdx
            // 
            this.radLabelStartIdx.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabelStartIdx.Location = new System.Drawing.Point(193, 59);
            this.radLabelStartIdx.Name = "radLabelStartIdx";
            this.radLabelStartIdx.Size = new System.Drawing.Size(70, 17);
            this.radLabelStartIdx.TabIndex = 4;
            this.radLabelStartIdx.Text = "Start Index:";
            // 
            // spinEditorStartIdx
            // 
            this.spinEditorStartIdx.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorStartIdx.Location = new System.Drawing.Point(264, 58);
            this.spinEditorStartIdx.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorStartIdx.Name = "spinEditorStartIdx";
            this.spinEditorStartIdx.Size = new System.Drawing.Size(78, 19);
            this.spinEditorStartIdx.TabIndex = 5;
            this.spinEditorStartIdx.TabStop = false;
            this.spinEditorStartIdx.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorStartIndex_ValueChanging);
            // 
            // radLabelEndIdx
            // 
            this.radLabelEndIdx.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabelEndIdx.Location = new System.Drawing.Point(351, 59);
            this.radLabelEndIdx.Name = "radLabelEndIdx";
            this.radLabelEndIdx.Size = new System.Drawing.Size(66, 17);
            this.radLabelEndIdx.TabIndex = 6;
            this.radLabelEndIdx.Text = "End Index:";
            // 
            // textBoxEndIdx
            // 
            this.textBoxEndIdx.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxEndIdx.Location = new System.Drawing.Point(418, 58);
            this.textBoxEndIdx.MaxLength = 65535;
            this.textBoxEndIdx.Name = "textBoxEndIdx";
            this.textBoxEndIdx.ReadOnly = true;
            this.textBoxEndIdx.Size = new System.Drawing.Size(63, 19);
            this.textBoxEndIdx.TabIndex = 7;
            this.textBoxEndIdx.TabStop = false;
            // 
            // radLabelLen
            // 
            this.radLabelLen.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabelLen.Location = new System.Drawing.Point(487, 59);
            this.radLabelLen.Name = "radLabelLen";
            this.radLabelLen.Size = new System.Drawing.Size(48, 17);
            this.radLabelLen.TabIndex = 8;
            this.radLabelLen.Text = "Length:";
            // 
            // spinEditorLen
            // 
            this.spinEditorLen.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorLen.Location = new System.Drawing.Point(538, 58);
            this.spinEditorLen.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.spinEditorLen.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorLen.Name = "spinEditorLen";
            this.spinEditorLen.NullableValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorLen.Size = new System.Drawing.Size(60, 19);
            this.spinEditorLen.TabIndex = 9;
            this.spinEditorLen.TabStop = false;
            this.spinEditorLen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorLen.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorLength_ValueChanging);
            // 
            // radLabelDataType
            // 
            this.radLabelDataType.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabelDataType.Location = new System.Drawing.Point(609, 59);
            this.radLabelDataType.Name = "radLabelDataType";
            this.radLabelDataType.Size = new System.Drawing.Size(67, 17);
            this.radLabelDataType.TabIndex = 11;
            this.radLabelDataType.Text = "Data Type:";
            // 
            // dropDownListDataTypes
            // 
            this.dropDownListDataTypes.DropDownAnimationEnabled = false;
            this.dropDownListDataTypes.DropDownHeight = 0;
            this.dropDownListDataTypes.Font = new System.Drawing.Font("Arial", 9F);
            this.dropDownListDataTypes.Location = new System.Drawing.Point(677, 58);
            this.dropDownListDataTypes.Name = "dropDownListDataTypes";
            this.dropDownListDataTypes.Size = new System.Drawing.Size(108, 19);
            this.dropDownListDataTypes.TabIndex = 10;
            this.dropDownListDataTypes.Text = "radDropDownList1";
            this.dropDownListDataTypes.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListDataType_SelectedIndexChanging);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.dropDownListDataTypes.GetChildAt(0))).AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            // 
            // collapsiblePanelAccessCharts
            // 
            this.collapsiblePanelAccessCharts.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanelAccessCharts.IsExpanded = false;
            this.collapsiblePanelAccessCharts.Location = new System.Drawing.Point(13, 20);
            this.collapsiblePanelAccessCharts.Name = "collapsiblePanelAccessCharts";
            this.collapsiblePanelAccessCharts.OwnerBoundsCache = new System.Drawing.Rectangle(13, 20, 782, 297);
            // 
            // collapsiblePanelAccessCharts.PanelContainer
            // 
            this.collapsiblePanelAccessCharts.PanelContainer.Controls.Add(this.radChartView1);
            this.collapsiblePanelAccessCharts.PanelContainer.Controls.Add(this.radChartView2);
            this.collapsiblePanelAccessCharts.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.collapsiblePanelAccessCharts.ShowHeaderLine = false;
            this.collapsiblePanelAccessCharts.Size = new System.Drawing.Size(782, 21);
            this.collapsiblePanelAccessCharts.TabIndex = 15;
            // 
            // radChartView1
            // 
            this.radChartView1.AreaDesign = cartesianArea1;
            categoricalAxis1.IsPrimary = true;
            categoricalAxis1.LabelInterval = 10;
            categoricalAxis1.PlotMode = Telerik.Charting.AxisPlotMode.OnTicks;
            categoricalAxis1.ShowLabels = false;
            categoricalAxis1.Title = "Bytes";
            linearAxis1.AxisType = Telerik.Charting.AxisType.Second;
            linearAxis1.ClipLabels = false;
            linearAxis1.IsPrimary = true;
            linearAxis1.MajorStep = 1D;
            linearAxis1.Maximum = 1D;
            linearAxis1.Minimum = 0D;
            linearAxis1.ShowLabels = false;
            linearAxis1.TickOrigin = null;
            linearAxis1.TickWidth = 1F;
            linearAxis1.Title = "In Use";
            this.radChartView1.Axes.AddRange(new Telerik.WinControls.UI.Axis[] {
            categoricalAxis1,
            linearAxis1});
            this.radChartView1.Location = new System.Drawing.Point(-1, 0);
            this.radChartView1.Margin = new System.Windows.Forms.Padding(0);
            this.radChartView1.Name = "radChartView1";
            steplineSeries1.HorizontalAxis = categoricalAxis1;
            steplineSeries1.VerticalAxis = linearAxis1;
            this.radChartView1.Series.AddRange(new Telerik.WinControls.UI.ChartSeries[] {
            steplineSeries1});
            this.radChartView1.ShowGrid = false;
            this.radChartView1.Size = new System.Drawing.Size(781, 130);
            this.radChartView1.TabIndex = 49;
            // 
            // radChartView2
            // 
            this.radChartView2.AreaDesign = cartesianArea2;
            categoricalAxis2.IsPrimary = true;
            categoricalAxis2.LabelInterval = 10;
            categoricalAxis2.PlotMode = Telerik.Charting.AxisPlotMode.OnTicks;
            categoricalAxis2.ShowLabels = false;
            categoricalAxis2.Title = "Bytes";
            linearAxis2.AxisType = Telerik.Charting.AxisType.Second;
            linearAxis2.ClipLabels = false;
            linearAxis2.IsPrimary = true;
            linearAxis2.MajorStep = 1D;
            linearAxis2.Maximum = 1D;
            linearAxis2.Minimum = 0D;
            linearAxis2.ShowLabels = false;
            linearAxis2.TickOrigin = null;
            linearAxis2.TickWidth = 1F;
            linearAxis2.Title = "In Use";
            this.radChartView2.Axes.AddRange(new Telerik.WinControls.UI.Axis[] {
            categoricalAxis2,
            linearAxis2});
            this.radChartView2.Location = new System.Drawing.Point(-1, 130);
            this.radChartView2.Margin = new System.Windows.Forms.Padding(0);
            this.radChartView2.Name = "radChartView2";
            steplineSeries2.HorizontalAxis = categoricalAxis2;
            steplineSeries2.VerticalAxis = linearAxis2;
            this.radChartView2.Series.AddRange(new Telerik.WinControls.UI.ChartSeries[] {
            steplineSeries2});
            this.radChartView2.ShowGrid = false;
            this.radChartView2.Size = new System.Drawing.Size(781, 130);
            this.radChartView2.TabIndex = 50;
            // 
            // groupBoxAccess
            // 
            this.groupBoxAccess.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.groupBoxAccess.Controls.Add(this.collapsiblePanelAccessCharts);
            this.groupBoxAccess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxAccess.HeaderText = "Access Chart";
            this.groupBoxAccess.Location = new System.Drawing.Point(33, 286);
            this.groupBoxAccess.Name = "groupBoxAccess";
            this.groupBoxAccess.Size = new System.Drawing.Size(805, 56);
            this.groupBoxAccess.TabIndex = 18;
            this.groupBoxAccess.Text = "Access Chart";
            // 
            // radChartView3
            // 
            this.radChartView3.AreaDesign = cartesianArea3;
            this.radChartView3.Location = new System.Drawing.Point(10, 7);
            this.radChartView3.Name = "radChartView3";
            this.radChartView3.ShowGrid = false;
            this.radChartView3.Size = new System.Drawing.Size(96, 44);
            this.radChartView3.TabIndex = 0;
            // 
            // timerAccessChart
            // 
            this.timerAccessChart.Interval = 1000;
            // 
            // FormDataBlockCfg_Phys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 818);
            this.Name = "FormDataBlockCfg_Phys";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "FormDataBlockPhys";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_Phys_FormClosed);
            this.Load += new System.EventHandler(this.FormDataBlockCfg_Phys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxUnsol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxPolling)).EndInit();
            this.groupBoxPolling.ResumeLayout(false);
            this.groupBoxPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxOtherSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxLogging)).EndInit();
            this.groupBoxLogging.ResumeLayout(false);
            this.groupBoxLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAccessTimeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSecRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPrimRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            this.groupBoxStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogWrites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLogUnsol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAddress)).EndInit();
            this.groupBoxAddress.ResumeLayout(false);
            this.groupBoxAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton_HB_LB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton_LB_HB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelByteOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelMemArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListMemoryArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDBorOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorDBorOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelStartIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStartIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelEndIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxEndIdx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabelDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListDataTypes)).EndInit();
            this.collapsiblePanelAccessCharts.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelAccessCharts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radChartView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radChartView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxAccess)).EndInit();
            this.groupBoxAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radChartView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
