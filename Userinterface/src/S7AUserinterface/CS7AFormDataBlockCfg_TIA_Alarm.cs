/*
 * Presents a configuration form for an alarm data block: read-only start and end alarm IDs, an
 * editable length, a list of alarm texts with one row per alarm ID, and optional live queue load
 * charts. Initialize fills the controls from the data block that the base class loads. While it
 * does so, the initialization flag is set so that change handlers ignore those writes. Form Load
 * builds bar series bound to two binding lists. Expanding the queue load panel starts a one-second
 * timer that queues online requests. Queue load results passed to ProcessStatisticsObject update
 * those lists in place, which redraws the charts.
 */
namespace S7AUserinterface {
    using S7AUserinterface.Properties;
    using BriraVan;
    using JalveRia;
    using ICSErrorLogger;
    using EvraBex;
    using ICSUserinterface;
    using ICSUserinterface.BaseForms;
    using ICSUserinterface.ObjectForms;
    using Newtonsoft.Json.Linq;
    using S7AClassLibrary;
    using S7AClassLibrary.ObjectEditor;
    using S7AUserinterface.DatablockForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Telerik.Charting;
    using Telerik.WinControls.UI;

    /// <summary>
    /// This class is used to present the user with a user form to configure a 5001 Alarm data block.
    /// </summary>
    public class CS7AFormDataBlockCfg_TIA_Alarm : CFormDataBlockCfg_Common {

        /// <summary>
        /// Constructor.
        /// </summary>
        public CS7AFormDataBlockCfg_TIA_Alarm() {
            // Parameterless constructor that only builds the designer controls; it skips the list
            // view, expander and help setup done in the other constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Reference to main form.</param>
        public CS7AFormDataBlockCfg_TIA_Alarm(ICSUserinterface.CICSFormMain parent) : base(parent) {
            // Designer controls must exist before the lines below configure the list view, the
            // expander and the help bindings.
            InitializeComponent();

            // RadListView
            lvAlarmTexts.HeaderHeight = 35;
            // Arbitrary item height together with the text wrap set in lvAlarmTexts_CellCreating
            // lets long alarm texts grow a row instead of being clipped.
            lvAlarmTexts.AllowArbitraryItemHeight = true;
            this.lvAlarmTexts.CellCreating += new ListViewCellElementCreatingEventHandler(this.lvAlarmTexts_CellCreating);
            lvAlarmTexts.AllowArbitraryItemWidth = true;
            // Column widths can only be set once binding has produced the columns, so that work
            // waits for BindingCompleted.
            this.lvAlarmTexts.BindingCompleted += lvAlarmTexts_BindingCompleted;

            // Registers the queue load group box and its collapsible chart panel with the base
            // class expander handling.
            base.AddGroupBoxExpander(new CGroupBoxExpander(gbQueueLoad, collapsiblePanelQueueLoadCharts, null, true));

            // Context sensitive help
            string helpID = "S7_TIA_Alarms";
            this.AddHelpControls(helpID);
            // The statistics user control gets the same help topic, so help requests inside it
            // resolve to this form's topic.
            userControlDataBlockStat_S7_TCP_Alarm.AddHelpControls(helpID);
        }

        /// <summary>
        /// Gets reference to the RadSplitContainer control.
        /// </summary>
        public override RadSplitContainer SplitContainer {
            get {
                // Designer split container exposed to the base class, which works with the layout
                // through these three overrides.
                return splitContainer;
            }
        }

        /// <summary>
        /// Gets reference to the upper split panel.
        /// </summary>
        public override SplitPanel SplitPanelUpper {
            get {
                // Upper panel, which holds the address and alarm text group boxes.
                return splitPanel1;
            }
        }

        /// <summary>
        /// Gets reference to the lower split panel.
        /// </summary>
        public override SplitPanel SplitPanelLower {
            get {
                // Lower panel, which holds the queue load and statistics group boxes.
                return splitPanel2;
            }
        }

        /// <summary>
        /// Initializes the user interface with all the values of the data block.
        /// </summary>
        /// <param name="dataBlockID">ID of the model's datablock.</param>
        /// <param name="objectTreeViewNode">The object's node in the object tree.</param>
        public override void Initialize(uint dataBlockID, RadTreeNode objectTreeViewNode) {
            try {
                // The base call must run first because it sets this.dataBlock, which is cast on
                // the next line.
                base.Initialize(dataBlockID, objectTreeViewNode);
                CS7ADataBlock_S7_Alarm_TIA dataBlock = this.dataBlock as CS7ADataBlock_S7_Alarm_TIA;
                // A data block of any other type is not shown and is reported as an invalid object
                // in the log viewer.
                if (dataBlock != null) {
                    // Setting the flag makes spinEditorLength_ValueChanging ignore the
                    // programmatic Value assignment below, so loading the form does not validate
                    // or write the length back.
                    initialization = true;

                    txtStartId.TextBoxElement.BackColor = backgroundColor;
                    txtStartId.Text = dataBlock.StartAddressStr;

                    txtEndId.TextBoxElement.BackColor = backgroundColor;
                    txtEndId.Text = dataBlock.EndAddressStr;

                    txtEndId.TextBoxElement.BackColor = backgroundColor;
                    // Assigning Value raises ValueChanging, which the initialization flag turns
                    // into a no-op.
                    this.spinEditorLen.Value = dataBlock.Length;

                    FillListViewWithAlarmTexts();

                    // Removing the handler before adding it keeps a single subscription if
                    // Initialize runs more than once on the same form.
                    dataBlock.PropertyValueChanged -= this.DataBlock_PropertyValueChanged;
                    dataBlock.PropertyValueChanged += this.DataBlock_PropertyValueChanged;
                } else {
                    CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Major, CErrorLogger.GetGenericError(false) +
                        Strings.DataBlockObjInvalid_Error, null, false, false);
                }
            } catch (Exception ex) {
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Major, CErrorLogger.GetGenericError(true), ex, false, false);
            } finally {
                // Cleared in finally so the length editor reacts to the user again even when
                // loading threw.
                initialization = false;
            }
        }


        /// <summary>
        /// Process the statistics display from a specific CS7AObject so that derivations can fill their own visual's values.
        /// </summary>
        /// <param name="s7aObject">Reference to the object from which to take the statistics data.</param>
        /// <param name="requestType">Type of request.</param>
        public override void ProcessStatisticsObject(CICSDrvObjectBase s7aObject, CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType) {
            // Time requests are passed to the statistics user control, and queue load requests
            // fill the charts here; any other request type is ignored.
            if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.Time) {
                userControlDataBlockStat_S7_TCP_Alarm.ProcessStatisticsObject(s7aObject, requestType);
            } else if (requestType == CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.QueueLoad) {
                int x = 0, y = 0;

                byte queueLoadCurrent, queueLoadMax;
                // Alarm IDs on the chart start at the block's start address, so list index x is
                // labelled x + startAddressNum.
                int startAddressNum = ((s7aObject as CS7ADataBlock_S7_Alarm_TIA) as CS7ADataBlock_S7_Alarm).StartAddressNum;
                // With 25 or fewer queue words everything goes on the upper chart; a larger count
                // is split in half across both charts.
                if (((s7aObject as CS7ADataBlock_S7_Alarm_TIA) as CS7ADataBlock_S7_Alarm).QueueLoadWord.GetLength(0) <= 25) {
                    // Single queue load chart, 25 or less alarm IDs are available.
                    chartViewLower.Visible = false;
                    foreach (ushort word in ((s7aObject as CS7ADataBlock_S7_Alarm_TIA) as CS7ADataBlock_S7_Alarm).QueueLoadWord) {
                        // Each word packs two bytes: the low byte is the current queue load and
                        // the high byte is the maximum. For example, 0x0A14 gives current 0x14
                        // (20) and max 0x0A (10).
                        queueLoadCurrent = (byte)(word & 0xFF);
                        queueLoadMax = (byte)((word & 0xFF00) >> 8);
                        // Existing list entries are updated in place and new ones are appended
                        // only when the list is shorter, so a steady block size changes values
                        // without rebuilding the chart.
                        if (!(chartDataSourceUpper.Count > x)) {
                            chartDataSourceUpper.Add(new CQueueLoadObject(x + startAddressNum, queueLoadCurrent,
                                queueLoadMax));
                        } else {
                            chartDataSourceUpper[x].QueueLoadCurrent = queueLoadCurrent;
                            chartDataSourceUpper[x].QueueLoadMax = queueLoadMax;
                        }
                        x++;
                    }
                } else {
                    // Split queue load chart
                    chartViewLower.Visible = true;
                    // Holds half the word count after integer division; for 41 words it is 20, so
                    // the upper chart gets 20 entries and the lower chart 21.
                    int quarter = ((s7aObject as CS7ADataBlock_S7_Alarm_TIA) as CS7ADataBlock_S7_Alarm).QueueLoadWord.GetLength(0) / 2;
                    int i = 0;
                    x = 0;
                    // y runs over the absolute word index for the lower half, so y - quarter is
                    // the lower list index and y + startAddressNum is the alarm ID. With 40 words
                    // and start 100, the lower chart shows IDs 120 to 139 at indexes 0 to 19.
                    y = quarter;
                    foreach (ushort word in ((s7aObject as CS7ADataBlock_S7_Alarm_TIA) as CS7ADataBlock_S7_Alarm).QueueLoadWord) {
                        queueLoadCurrent = (byte)(word & 0xFF);
                        queueLoadMax = (byte)((word & 0xFF00) >> 8);
                        if (i < quarter) {
                            // Write to the upper chart
                            if (!(chartDataSourceUpper.Count > x)) {
                                chartDataSourceUpper.Add(new CQueueLoadObject(x + startAddressNum, queueLoadCurrent,
                                    queueLoadMax));
                            } else {
                                chartDataSourceUpper[x].QueueLoadCurrent = queueLoadCurrent;
                                chartDataSourceUpper[x].QueueLoadMax = queueLoadMax;
                            }
                            x++;
                        } else {
                            // Write to the lower chart
                            if (!(chartDataSourceLower.Count > y - quarter)) {
                                chartDataSourceLower.Add(new CQueueLoadObject(y + startAddressNum, queueLoadCurrent,
                                    queueLoadMax));
                            }
                            else {
                                chartDataSourceLower[y - quarter].QueueLoadCurrent = queueLoadCurrent;
                                chartDataSourceLower[y - quarter].QueueLoadMax = queueLoadMax;
                            }
                            y++;
                        }
                        i++;
                    }
                }

                // Removes surplus entries left from a previous larger response; x ends as the
                // number of upper entries.
                while (chartDataSourceUpper.Count > x) {
                    chartDataSourceUpper.RemoveAt(chartDataSourceUpper.Count - 1);
                }
                // In split mode y - x equals the number of lower entries (for 41 words, 41 - 20 =
                // 21). In single mode y stays 0, so y - x is negative and the maximum with 0
                // empties the lower list.
                while (chartDataSourceLower.Count > Math.Max(y - x, 0)) {
                    chartDataSourceLower.RemoveAt(chartDataSourceLower.Count - 1);
                }
            }
        }

        /// <summary>
        /// Gets all the group boxes present in the user form.
        /// </summary>
        /// <param name="gbes"></param>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes) {
            // Base group boxes come first, and this form's three group boxes are appended after
            // them.
            base.GetAllGroupBoxesOfForm(ref gbes);

            if (this.gbAddress != null) {
                gbes.Add(this.gbAddress);
            }
            if (this.gbAlarmTexts != null) {
                gbes.Add(this.gbAlarmTexts);
            }
            if (this.gbQueueLoad != null) {
                gbes.Add(gbQueueLoad);
            }
        }

        /// <summary>
        /// Shows the context sensitive help.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void HelpRequested(object sender, HelpEventArgs hlpevent) {
            // Opens help with the help provider's namespace and the keyword stored for the control
            // that raised the event.
            CHelpHandler.HelpRequested(this, this.helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control)sender));
        }

        /// <summary>
        /// Is called when the form is loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDataBlockCfg_Alarm_Load(object sender, EventArgs e) {
            // Builds the queue load charts at load time. Both binding lists are created here, so
            // ProcessStatisticsObject depends on this handler having run.
            CartesianSeries currentSeries = null;
            currentSeries = new BarSeries();
            CartesianSeries maxSeries = null;
            maxSeries = new BarSeries();

            CategoricalAxis upperCategoricalAxis = chartViewUpper.Axes[0] as CategoricalAxis;
            // Replaces the designer axis settings: labels every fifth category, rotated to 310
            // degrees so they fit, and formatted in hexadecimal by CMyFormatProvider.
            upperCategoricalAxis.PlotMode = AxisPlotMode.OnTicksPadded;
            upperCategoricalAxis.LabelInterval = 5;
            upperCategoricalAxis.LabelFitMode = AxisLabelFitMode.Rotate;
            upperCategoricalAxis.LabelRotationAngle = 310;
            upperCategoricalAxis.ShowLabels = true;
            upperCategoricalAxis.LastLabelVisibility = AxisLastLabelVisibility.Visible;
            upperCategoricalAxis.GapLength = QUEUE_CHART_GAP;
            upperCategoricalAxis.Title = null;
            upperCategoricalAxis.LabelFormatProvider = new CMyFormatProvider();
            
            LinearAxis upperLinearAxis = chartViewUpper.Axes[1] as LinearAxis;
            // The value axis is placed on the second axis position, with hidden labels and a step
            // of 10. Its Maximum is set later from QueueSizeMax when the panel is expanded.
            upperLinearAxis.AxisType = AxisType.Second;
            upperLinearAxis.ShowLabels = false;
            upperLinearAxis.DesiredTickCount = 0;
            upperLinearAxis.Title = "Current";
            upperLinearAxis.MajorStep = 10.0;

            currentSeries.HorizontalAxis = upperCategoricalAxis;
            currentSeries.VerticalAxis = upperLinearAxis;
            // Both series of the upper chart share this list, so one CQueueLoadObject yields a
            // current bar and a max bar for the same alarm ID.
            chartDataSourceUpper = new BindingList<CQueueLoadObject>();
            currentSeries.DataSource = chartDataSourceUpper;
            currentSeries.ValueMember = "QueueLoadCurrent";
            currentSeries.CategoryMember = "AlarmID";
            currentSeries.ShowLabels = true;
            currentSeries.LegendTitle = "Current";

            maxSeries.DataSource = chartDataSourceUpper;
            maxSeries.ValueMember = "QueueLoadMax";
            maxSeries.CategoryMember = "AlarmID";
            maxSeries.ShowLabels = true;
            maxSeries.LegendTitle = "Max";

            chartViewUpper.Series.Add(currentSeries);
            chartViewUpper.Series.Add(maxSeries);

            chartViewUpper.LabelFormatting += radChartView1_LabelFormatting;

            chartViewUpper.ShowLegend = true;
            chartViewUpper.ChartElement.LegendPosition = LegendPosition.Float;
            // Floats the legend 45 pixels above the bottom edge of the upper chart, using the
            // chart height at load time.
            chartViewUpper.ChartElement.LegendOffset = new System.Drawing.Point(0, chartViewUpper.Height - 45);


            // Use second chart
            CartesianSeries currentSeries2 = null;
            // The lower chart is configured exactly like the upper one but bound to
            // chartDataSourceLower; it is only made visible when the queue words are split.
            currentSeries2 = new BarSeries();
            CartesianSeries maxSeries2 = null;
            maxSeries2 = new BarSeries();

            CategoricalAxis lowerCategoricalAxis = chartViewLower.Axes[0] as CategoricalAxis;
            lowerCategoricalAxis.PlotMode = AxisPlotMode.OnTicksPadded;
            lowerCategoricalAxis.LabelInterval = 5;
            lowerCategoricalAxis.LabelFitMode = AxisLabelFitMode.Rotate;
            lowerCategoricalAxis.LabelRotationAngle = 310;
            lowerCategoricalAxis.ShowLabels = true;
            lowerCategoricalAxis.LastLabelVisibility = AxisLastLabelVisibility.Visible;
            lowerCategoricalAxis.GapLength = QUEUE_CHART_GAP;
            lowerCategoricalAxis.Title = null;
            lowerCategoricalAxis.LabelFormatProvider = new CMyFormatProvider();

            LinearAxis lowerLinearAxis = chartViewLower.Axes[1] as LinearAxis;
            lowerLinearAxis.AxisType = AxisType.Second;
            lowerLinearAxis.ShowLabels = false;
            lowerLinearAxis.DesiredTickCount = 0;
            lowerLinearAxis.Title = "Current";
            lowerLinearAxis.MajorStep = 10.0;

            currentSeries2.HorizontalAxis = lowerCategoricalAxis;
            currentSeries2.VerticalAxis = lowerLinearAxis;
            chartDataSourceLower = new BindingList<CQueueLoadObject>();
            currentSeries2.DataSource = chartDataSourceLower;
            currentSeries2.ValueMember = "QueueLoadCurrent";
            currentSeries2.CategoryMember = "AlarmID";
            currentSeries2.ShowLabels = true;
            currentSeries2.LegendTitle = "Current";

            maxSeries2.DataSource = chartDataSourceLower;
            maxSeries2.ValueMember = "QueueLoadMax";
            maxSeries2.CategoryMember = "AlarmID";
            maxSeries2.ShowLabels = true;
            maxSeries2.LegendTitle = "Max";

            chartViewLower.Series.Add(currentSeries2);
            chartViewLower.Series.Add(maxSeries2);

            chartViewLower.LabelFormatting += radChartView2_LabelFormatting;

            // The timer and panel handlers are attached here, after the lists exist, so the timer
            // cannot request data before the charts can take it.
            this.timerQueueLoadChart.Tick += new System.EventHandler(this.timerQueueLoadChart_Tick);

            this.collapsiblePanelQueueLoadCharts.Expanded += new System.EventHandler(this.collapsiblePanelQueueLoadCharts_Expanded);
            this.collapsiblePanelQueueLoadCharts.Collapsed += new System.EventHandler(this.collapsiblePanelQueueLoadCharts_Collapsed);
        }

        /// <summary>
        /// Is called when the form is closed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDataBlockCfg_Alarm_FormClosed(object sender, FormClosedEventArgs e) {
            // Detaches the handler that Initialize attached, so the data block no longer calls
            // back into a closed form.
            dataBlock.PropertyValueChanged -= this.DataBlock_PropertyValueChanged;
        }

        /// <summary>
        /// Is called when the cell elements of the RadListView are created.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvAlarmTexts_CellCreating(object sender, ListViewCellElementCreatingEventArgs e) {
            // Wrapping each cell's text makes long alarm texts break across lines;
            // AllowArbitraryItemHeight lets the row grow to fit.
            e.CellElement.TextWrap = true;
        }

        /// <summary>
        /// Is called when the data binding with the RadListView runs to completion.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvAlarmTexts_BindingCompleted(object sender, EventArgs e) {
            // Fixes the first column at 50 pixels, hides the third column, and gives the second
            // column all remaining width under the localized alarm text header.
            this.lvAlarmTexts.Columns[0].Width = 50;
            this.lvAlarmTexts.Columns[0].MaxWidth = 50;
            // Hide column 'Begriff'
            this.lvAlarmTexts.Columns[2].Visible = false;
            this.lvAlarmTexts.Columns[1].Width = this.lvAlarmTexts.Width - this.lvAlarmTexts.Columns[0].Width;
            this.lvAlarmTexts.Columns[1].HeaderText = Strings.Headertext_TIA_AlarmText;
        }

        /// <summary>
        /// Is called when an object's property is changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        protected override bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e) {
            CS7ADataBlock_S7_Alarm_TIA dataBlock = (CS7ADataBlock_S7_Alarm_TIA)this.dataBlock;

            ((Stack<object>)ourStack).Push(initialization);
            initialization = (bool)ourStack.Pop();

            // Always returns true to the caller.
            return true;
        }

        /// <summary>
        /// Fills the RadListView with the alarm texts.
        /// </summary>
        private void FillListViewWithAlarmTexts() {
            // Detaching the data source first keeps the list view from holding the old binding
            // list while a new one is built.
            lvAlarmTexts.DataSource = null;
            alarmTextList = new BindingList<CAlarmListItemTia>();
            // The block stores all alarm texts in one string separated by ';'. Each piece becomes
            // a row, so an empty string still yields one empty row and a trailing ';' adds an
            // empty last row.
            string[] alarmTexts = ((this.dataBlock as CS7ADataBlock_S7_Alarm_TIA).AlarmTexts.Split(';'));
            int startID = ((this.dataBlock as CS7ADataBlock_S7_Alarm) as CS7ADataBlock_S7_Alarm_TIA).StartAddressNum;
            foreach (string alarmText in alarmTexts) {
                // IDs are numbered consecutively from the start address; with start 100 and texts
                // "A;B;C", the rows are 100 A, 101 B and 102 C.
                alarmTextList.Add(new CAlarmListItemTia((CS7AFormMain)this.parent, startID++, alarmText));
            }
            lvAlarmTexts.ViewType = ListViewType.DetailsView;
            lvAlarmTexts.DataSource = alarmTextList;

            // Reduce the width of columns to their minimum width (which is resized so that the cel values are readable).
            foreach (ListViewDetailColumn column in lvAlarmTexts.Columns) {
                column.BestFit();
            }
        }

        /// <summary>
        /// Is called when the length of spin editor changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinEditorLength_ValueChanging(object sender, ValueChangingEventArgs e) {
            // Runs before the length editor accepts a new value, and can cancel the change.
            string message = string.Empty;
            try {
                // Skipped while Initialize is loading the form.
                if (!initialization) {
                    CS7ADataBlock_S7_Alarm_TIA dataBlock = (CS7ADataBlock_S7_Alarm_TIA)this.dataBlock;

                    this.GetCurrentObject();
                    // Validates the proposed length against the data block. On failure, the
                    // block's property errors are shown and e.Cancel keeps the editor at its old
                    // value.
                    if(!this.dataBlock.ValidatePropertyValue<int>(true, () => dataBlock.Length, Convert.ToInt32(e.NewValue))) {
                        parent.ShowPropertyErrorMessage(this.dataBlock.PropertiesWithErrors);
                        e.Cancel = true;
                    } else {
                        this.dataBlock.GetPropertyValue<int>(() => dataBlock.EndAddressNum);
                        // After a valid length, the end alarm ID text box is refreshed from the
                        // block's EndAddressStr, and EndAddressNum is written back through
                        // SetPropertyValue.
                        this.txtEndId.Text = ((CS7ADataBlock_S7_Alarm)dataBlock).EndAddressStr.ToString();

                        this.dataBlock.SetPropertyValue<int>(() => dataBlock.EndAddressNum, ((CS7ADataBlock_S7_Alarm)dataBlock).EndAddressNum);
                    }
                }
            } catch (Exception ex) {
                // Any exception is logged, and the value change is not cancelled.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.Major, CErrorLogger.GetGenericError(true), ex, false, false);
            }
        }

        private void radChartView1_LabelFormatting(object sender, ChartViewLabelFormattingEventArgs e) {
        }

        private void radChartView2_LabelFormatting(object sender, ChartViewLabelFormattingEventArgs e) {
        }

        /// <summary>
        /// Is called when the queue load charts collabsible panel is expanded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void collapsiblePanelQueueLoadCharts_Expanded(object sender, EventArgs e) {
            ((chartViewUpper.Series[0] as CartesianSeries).VerticalAxis as LinearAxis).Maximum = (dataBlock as CS7ADataBlock_S7_Alarm_TIA).QueueSizeMax;
            ((chartViewLower.Series[0] as CartesianSeries).VerticalAxis as LinearAxis).Maximum = (dataBlock as CS7ADataBlock_S7_Alarm_TIA).QueueSizeMax;
            // The vertical axes of both charts are scaled to the block's QueueSizeMax before
            // polling starts, so bars are drawn against that limit.
            this.timerQueueLoadChart.Start();
        }

        /// <summary>
        /// Is called when the queue load charts collabsible panel is collapsed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void collapsiblePanelQueueLoadCharts_Collapsed(object sender, EventArgs e) {
            // Stopping the timer ends polling while the charts are hidden.
            this.timerQueueLoadChart.Stop();
        }

        /// <summary>
        /// Is called when the refresh timer for the queue load charts tick.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerQueueLoadChart_Tick(object sender, EventArgs e) {
            // The IsExpanded check is repeated here, so a tick that fires while collapsing does
            // not queue a request.
            if (collapsiblePanelQueueLoadCharts.IsExpanded) {
                CICSDrvThreadMsgQueueRequests.COnlineRequest request =
                    new CICSDrvThreadMsgQueueRequests.COnlineRequest(
                        CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.QueueLoad, dataBlock, this,
                        CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption.None, null);
                // Queues a queue load online request for this data block, with this form passed
                // in, on the main form's background request queue; the timer's 1000 ms interval
                // sets the polling rate.
                this.parent.BackgroundThreads.ICSDrvThreadMsgQueueRequests.Add(request);
            }
        }

        /// <summary>
        /// Add Context Sensitive help.
        /// </summary>
        /// <param name="topicPostfix"></param>
        protected override void AddHelpControls(string topicPostfix) {
            // Base help bindings are added first, and this form then adds its address controls
            // under the topic "Data_Block_" + postfix, for example Data_Block_S7_TIA_Alarms.
            base.AddHelpControls(topicPostfix);

            string datablockHelpID = "Data_Block_" + topicPostfix;
            // Add container controls / group boxes
            CHelpHandler.AddHelpContainerControl(gbAddress, datablockHelpID);

            Dictionary<Control, string> helpControls =
                new Dictionary<Control, string>() {
                    { txtStartId, "START_ALARM_ID" },
                    { lblStartId, "START_ALARM_ID" },
                    { txtEndId, "END_ALARM_ID" },
                    { lblEndId, "END_ALARM_ID" },
                    { spinEditorLen, "LENGTH" },
                    { lblLen, "LENGTH" }
                };
            // Each label and its input share one keyword, so help from either opens the same
            // topic.
            CHelpHandler.AddHelpControls(datablockHelpID, helpControls);
        }

        /// <summary>
        /// Is called when the splitter of the split container is moved.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void splitContainer_SplitterMoved(object sender, SplitterEventArgs e) {
            RadSplitContainer splitContainer = (RadSplitContainer)sender;
            // Keeps the alarm text group box ending 10 pixels above the splitter; with SplitY 300
            // and Top 20, its height becomes 270.
            this.gbAlarmTexts.Height = e.SplitY - gbAlarmTexts.Top - 10;
        }

        #region Fields
        /// <summary>
        /// Gap between bars in each category, applied to both categorical axes in the Load handler.
        /// </summary>
        private const double QUEUE_CHART_GAP = 0.1;
        private const int QUEUE_CHART_X_LABEL_INTERVAL = 5;
        /// <summary>
        /// Rows of the alarm text list, rebuilt by each FillListViewWithAlarmTexts call.
        /// </summary>
        private System.ComponentModel.BindingList<CAlarmListItemTia> alarmTextList;
        /// <summary>
        /// Upper chart data, created in the Load handler and updated in place by
        /// ProcessStatisticsObject.
        /// </summary>
        private System.ComponentModel.BindingList<CQueueLoadObject> chartDataSourceUpper;
        /// <summary>
        /// Lower chart data, filled only when the queue words are split across both charts and
        /// emptied otherwise.
        /// </summary>
        private System.ComponentModel.BindingList<CQueueLoadObject> chartDataSourceLower;

        private System.ComponentModel.IContainer components = null;
        private RadGroupBox gbAddress;
        private System.Windows.Forms.Timer timerWatch;
        private Telerik.WinControls.UI.RadLabel lblStartId;
        private Telerik.WinControls.UI.RadLabel lblEndId;
        private Telerik.WinControls.UI.RadTextBox txtEndId;
        private Telerik.WinControls.UI.RadLabel lblLen;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorLen;
        private Telerik.WinControls.UI.RadGroupBox gbQueueLoad;
        private RadCollapsiblePanel collapsiblePanelQueueLoadCharts;
        private RadChartView chartViewUpper;
        private System.Windows.Forms.Timer timerQueueLoadChart;
        private RadChartView chartViewLower;
        private System.Windows.Forms.HelpProvider helpProvider;
        private S7AUserinterface.DatablockForms.S7AUserControlDataBlockStat_S7_Alarm userControlDataBlockStat_S7_TCP_Alarm;
        private Telerik.WinControls.UI.RadTextBox txtStartId;
        private Telerik.WinControls.UI.RadGroupBox gbAlarmTexts;
        private Telerik.WinControls.UI.RadListView lvAlarmTexts;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Disposes the designer's components container, which owns both timers, before the
            // base class disposes the form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_TIA_Alarm));
            Telerik.WinControls.UI.CartesianArea cartesianAreaUpper = new Telerik.WinControls.UI.CartesianArea();
            Telerik.WinControls.UI.CategoricalAxis categoricalAxisUpper = new Telerik.WinControls.UI.CategoricalAxis();
            Telerik.WinControls.UI.LinearAxis linearAxisUpper = new Telerik.WinControls.UI.LinearAxis();
            Telerik.WinControls.UI.CartesianArea cartesianAreaLower = new Telerik.WinControls.UI.CartesianArea();
            Telerik.WinControls.UI.CategoricalAxis categoricalAxisLower = new Telerik.WinControls.UI.CategoricalAxis();
            Telerik.WinControls.UI.LinearAxis linearAxisLower = new Telerik.WinControls.UI.LinearAxis();
            this.collapsiblePanelQueueLoadCharts = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.chartViewUpper = new Telerik.WinControls.UI.RadChartView();
            this.chartViewLower = new Telerik.WinControls.UI.RadChartView();
            this.gbAddress = new Telerik.WinControls.UI.RadGroupBox();
            this.txtStartId = new Telerik.WinControls.UI.RadTextBox();
            this.lblStartId = new Telerik.WinControls.UI.RadLabel();
            this.lblEndId = new Telerik.WinControls.UI.RadLabel();
            this.txtEndId = new Telerik.WinControls.UI.RadTextBox();
            this.lblLen = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorLen = new Telerik.WinControls.UI.RadSpinEditor();
            this.timerWatch = new System.Windows.Forms.Timer(this.components);
            this.gbQueueLoad = new Telerik.WinControls.UI.RadGroupBox();
            this.timerQueueLoadChart = new System.Windows.Forms.Timer(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.gbAlarmTexts = new Telerik.WinControls.UI.RadGroupBox();
            this.lvAlarmTexts = new Telerik.WinControls.UI.RadListView();
            this.userControlDataBlockStat_S7_TCP_Alarm = new S7AUserinterface.DatablockForms.S7AUserControlDataBlockStat_S7_Alarm();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            this.collapsiblePanelStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelQueueLoadCharts)).BeginInit();
            this.collapsiblePanelQueueLoadCharts.PanelContainer.SuspendLayout();
            this.collapsiblePanelQueueLoadCharts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartViewUpper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartViewLower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).BeginInit();
            this.gbAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbQueueLoad)).BeginInit();
            this.gbQueueLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbAlarmTexts)).BeginInit();
            this.gbAlarmTexts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAlarmTexts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // collapsiblePanelStatistics
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 160);
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDataBlockStat_S7_TCP_Alarm);
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelStatistics.PanelContainer.ShowHelp"))));
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics, ((bool)(resources.GetObject("collapsiblePanelStatistics.ShowHelp"))));
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            this.helpProvider.SetShowHelp(this.gbStatistics, ((bool)(resources.GetObject("gbStatistics.ShowHelp"))));
            // 
            // splitContainer
            // 
            this.helpProvider.SetShowHelp(this.splitContainer, ((bool)(resources.GetObject("splitContainer.ShowHelp"))));
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_SplitterMoved);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.gbAlarmTexts);
            this.splitPanel1.Controls.Add(this.gbAddress);
            this.helpProvider.SetShowHelp(this.splitPanel1, ((bool)(resources.GetObject("splitPanel1.ShowHelp"))));
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 344);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 4);
            this.splitPanel1.Controls.SetChildIndex(this.gbAddress, 0);
            this.splitPanel1.Controls.SetChildIndex(this.gbAlarmTexts, 0);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.gbQueueLoad);
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.helpProvider.SetShowHelp(this.splitPanel2, ((bool)(resources.GetObject("splitPanel2.ShowHelp"))));
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.1651865F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -4);
            this.splitPanel2.Controls.SetChildIndex(this.gbStatistics, 0);
            this.splitPanel2.Controls.SetChildIndex(this.gbQueueLoad, 0);
            // 
            // pnlBase
            // 
            this.helpProvider.SetShowHelp(this.pnlBase, ((bool)(resources.GetObject("pnlBase.ShowHelp"))));
            resources.ApplyResources(this.pnlBase, "pnlBase");
            // 
            // collapsiblePanelQueueLoadCharts
            // 
            this.collapsiblePanelQueueLoadCharts.AnimationFrames = 0;
            this.collapsiblePanelQueueLoadCharts.AnimationInterval = 0;
            resources.ApplyResources(this.collapsiblePanelQueueLoadCharts, "collapsiblePanelQueueLoadCharts");
            this.collapsiblePanelQueueLoadCharts.IsExpanded = false;
            this.collapsiblePanelQueueLoadCharts.Name = "collapsiblePanelQueueLoadCharts";
            this.collapsiblePanelQueueLoadCharts.OwnerBoundsCache = new System.Drawing.Rectangle(13, 20, 782, 297);
            // 
            // collapsiblePanelQueueLoadCharts.PanelContainer
            // 
            this.collapsiblePanelQueueLoadCharts.PanelContainer.Controls.Add(this.chartViewUpper);
            this.collapsiblePanelQueueLoadCharts.PanelContainer.Controls.Add(this.chartViewLower);
            this.helpProvider.SetShowHelp(this.collapsiblePanelQueueLoadCharts.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelQueueLoadCharts.PanelContainer.ShowHelp"))));
            resources.ApplyResources(this.collapsiblePanelQueueLoadCharts.PanelContainer, "collapsiblePanelQueueLoadCharts.PanelContainer");
            this.collapsiblePanelQueueLoadCharts.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelQueueLoadCharts, ((bool)(resources.GetObject("collapsiblePanelQueueLoadCharts.ShowHelp"))));
            // 
            // chartViewUpper
            // 
            this.chartViewUpper.AreaDesign = cartesianAreaUpper;
            categoricalAxisUpper.GapLength = 0D;
            categoricalAxisUpper.IsPrimary = true;
            categoricalAxisUpper.LabelInterval = 10;
            categoricalAxisUpper.PlotMode = Telerik.Charting.AxisPlotMode.OnTicks;
            categoricalAxisUpper.ShowLabels = false;
            categoricalAxisUpper.Title = "Alarm ID";
            linearAxisUpper.AxisType = Telerik.Charting.AxisType.Second;
            linearAxisUpper.ClipLabels = false;
            linearAxisUpper.IsPrimary = true;
            linearAxisUpper.MajorStep = 5D;
            linearAxisUpper.Maximum = 20D;
            linearAxisUpper.Minimum = 0D;
            linearAxisUpper.ShowLabels = false;
            linearAxisUpper.TickOrigin = null;
            linearAxisUpper.TickWidth = 1F;
            this.chartViewUpper.Axes.AddRange(new Telerik.WinControls.UI.Axis[] {
            categoricalAxisUpper,
            linearAxisUpper});
            resources.ApplyResources(this.chartViewUpper, "chartViewUpper");
            this.chartViewUpper.Name = "chartViewUpper";
            this.chartViewUpper.ShowGrid = false;
            this.helpProvider.SetShowHelp(this.chartViewUpper, ((bool)(resources.GetObject("chartViewUpper.ShowHelp"))));
            this.chartViewUpper.LabelFormatting += new Telerik.WinControls.UI.ChartViewLabelFormattingEventHandler(this.radChartView1_LabelFormatting);
            // 
            // chartViewLower
            // 
            this.chartViewLower.AreaDesign = cartesianAreaLower;
            categoricalAxisLower.GapLength = 0D;
            categoricalAxisLower.IsPrimary = true;
            categoricalAxisLower.LabelInterval = 10;
            categoricalAxisLower.PlotMode = Telerik.Charting.AxisPlotMode.OnTicks;
            categoricalAxisLower.ShowLabels = false;
            categoricalAxisLower.Title = "Alarm ID";
            linearAxisLower.AxisType = Telerik.Charting.AxisType.Second;
            linearAxisLower.ClipLabels = false;
            linearAxisLower.IsPrimary = true;
            linearAxisLower.MajorStep = 5D;
            linearAxisLower.Maximum = 20D;
            linearAxisLower.Minimum = 0D;
            linearAxisLower.ShowLabels = false;
            linearAxisLower.TickOrigin = null;
            linearAxisLower.TickWidth = 1F;
            this.chartViewLower.Axes.AddRange(new Telerik.WinControls.UI.Axis[] {
            categoricalAxisLower,
            linearAxisLower});
            resources.ApplyResources(this.chartViewLower, "chartViewLower");
            this.chartViewLower.Name = "chartViewLower";
            this.chartViewLower.ShowGrid = false;
            this.helpProvider.SetShowHelp(this.chartViewLower, ((bool)(resources.GetObject("chartViewLower.ShowHelp"))));
            this.chartViewLower.LabelFormatting += new Telerik.WinControls.UI.ChartViewLabelFormattingEventHandler(this.radChartView2_LabelFormatting);
            // 
            // gbAddress
            // 
            this.gbAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbAddress.Controls.Add(this.txtStartId);
            this.gbAddress.Controls.Add(this.lblStartId);
            this.gbAddress.Controls.Add(this.lblEndId);
            this.gbAddress.Controls.Add(this.txtEndId);
            this.gbAddress.Controls.Add(this.lblLen);
            this.gbAddress.Controls.Add(this.spinEditorLen);
            resources.ApplyResources(this.gbAddress, "gbAddress");
            this.gbAddress.Name = "gbAddress";
            this.helpProvider.SetShowHelp(this.gbAddress, ((bool)(resources.GetObject("gbAddress.ShowHelp"))));
            // 
            // txtStartId
            // 
            resources.ApplyResources(this.txtStartId, "txtStartId");
            this.txtStartId.MaxLength = 5;
            this.txtStartId.Name = "txtStartId";
            this.txtStartId.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtStartId, ((bool)(resources.GetObject("txtStartId.ShowHelp"))));
            // 
            // lblStartId
            // 
            resources.ApplyResources(this.lblStartId, "lblStartId");
            this.helpProvider.SetHelpKeyword(this.lblStartId, resources.GetString("lblStartId.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStartId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStartId.HelpNavigator"))));
            this.lblStartId.Name = "lblStartId";
            this.helpProvider.SetShowHelp(this.lblStartId, ((bool)(resources.GetObject("lblStartId.ShowHelp"))));
            this.lblStartId.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblEndId
            // 
            resources.ApplyResources(this.lblEndId, "lblEndId");
            this.helpProvider.SetHelpKeyword(this.lblEndId, resources.GetString("lblEndId.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblEndId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblEndId.HelpNavigator"))));
            this.lblEndId.Name = "lblEndId";
            this.helpProvider.SetShowHelp(this.lblEndId, ((bool)(resources.GetObject("lblEndId.ShowHelp"))));
            this.lblEndId.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtEndId
            // 
            resources.ApplyResources(this.txtEndId, "txtEndId");
            this.helpProvider.SetHelpKeyword(this.txtEndId, resources.GetString("txtEndId.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtEndId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtEndId.HelpNavigator"))));
            this.txtEndId.MaxLength = 65535;
            this.txtEndId.Name = "txtEndId";
            this.txtEndId.ReadOnly = true;
            this.helpProvider.SetShowHelp(this.txtEndId, ((bool)(resources.GetObject("txtEndId.ShowHelp"))));
            this.txtEndId.TabStop = false;
            this.txtEndId.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblLen
            // 
            resources.ApplyResources(this.lblLen, "lblLen");
            this.helpProvider.SetHelpKeyword(this.lblLen, resources.GetString("lblLen.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblLen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblLen.HelpNavigator"))));
            this.lblLen.Name = "lblLen";
            this.helpProvider.SetShowHelp(this.lblLen, ((bool)(resources.GetObject("lblLen.ShowHelp"))));
            this.lblLen.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorLen
            // 
            resources.ApplyResources(this.spinEditorLen, "spinEditorLen");
            this.helpProvider.SetHelpKeyword(this.spinEditorLen, resources.GetString("spinEditorLen.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorLen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorLen.HelpNavigator"))));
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
            this.helpProvider.SetShowHelp(this.spinEditorLen, ((bool)(resources.GetObject("spinEditorLen.ShowHelp"))));
            this.spinEditorLen.TabStop = false;
            this.spinEditorLen.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorLen.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorLength_ValueChanging);
            this.spinEditorLen.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // timerWatch
            // 
            this.timerWatch.Interval = 1000;
            // 
            // gbQueueLoad
            // 
            this.gbQueueLoad.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbQueueLoad.Controls.Add(this.collapsiblePanelQueueLoadCharts);
            resources.ApplyResources(this.gbQueueLoad, "gbQueueLoad");
            this.gbQueueLoad.Name = "gbQueueLoad";
            this.helpProvider.SetShowHelp(this.gbQueueLoad, ((bool)(resources.GetObject("gbQueueLoad.ShowHelp"))));
            // 
            // timerQueueLoadChart
            // 
            this.timerQueueLoadChart.Interval = 1000;
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // gbAlarmTexts
            // 
            this.gbAlarmTexts.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbAlarmTexts.Controls.Add(this.lvAlarmTexts);
            resources.ApplyResources(this.gbAlarmTexts, "gbAlarmTexts");
            this.gbAlarmTexts.Name = "gbAlarmTexts";
            this.helpProvider.SetShowHelp(this.gbAlarmTexts, ((bool)(resources.GetObject("gbAlarmTexts.ShowHelp"))));
            // 
            // lvAlarmTexts
            // 
            this.lvAlarmTexts.AutoSizeColumnsMode = Telerik.WinControls.UI.ListViewAutoSizeColumnsMode.Fill;
            resources.ApplyResources(this.lvAlarmTexts, "lvAlarmTexts");
            this.lvAlarmTexts.ItemSpacing = -1;
            this.lvAlarmTexts.Name = "lvAlarmTexts";
            this.helpProvider.SetShowHelp(this.lvAlarmTexts, ((bool)(resources.GetObject("lvAlarmTexts.ShowHelp"))));
            this.lvAlarmTexts.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            // 
            // userControlDataBlockStat_S7_TCP_Alarm
            // 
            resources.ApplyResources(this.userControlDataBlockStat_S7_TCP_Alarm, "userControlDataBlockStat_S7_TCP_Alarm");
            this.userControlDataBlockStat_S7_TCP_Alarm.Name = "userControlDataBlockStat_S7_TCP_Alarm";
            this.helpProvider.SetShowHelp(this.userControlDataBlockStat_S7_TCP_Alarm, ((bool)(resources.GetObject("userControlDataBlockStat_S7_TCP_Alarm.ShowHelp"))));
            // 
            // CS7AFormDataBlockCfg_TIA_Alarm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CS7AFormDataBlockCfg_TIA_Alarm";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_Alarm_FormClosed);
            this.Load += new System.EventHandler(this.FormDataBlockCfg_Alarm_Load);
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            this.collapsiblePanelStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.collapsiblePanelQueueLoadCharts.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelQueueLoadCharts)).EndInit();
            this.collapsiblePanelQueueLoadCharts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartViewUpper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartViewLower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).EndInit();
            this.gbAddress.ResumeLayout(false);
            this.gbAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbQueueLoad)).EndInit();
            this.gbQueueLoad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbAlarmTexts)).EndInit();
            this.gbAlarmTexts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvAlarmTexts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Formats the axis labels as hexadecimal numbers.
        /// </summary>
        public class CMyFormatProvider : IFormatProvider, ICustomFormatter {
            /// <summary>
            /// Returns itself for every requested format type, so String.Format and the chart use
            /// Format below for the axis labels.
            /// </summary>
            public object GetFormat(Type formatType) {
                return this;
            }

            /// <summary>
            /// Ignores the format string and renders the value as uppercase hexadecimal without a
            /// prefix; alarm ID 255 becomes FF. The argument must be a boxed int.
            /// </summary>
            public string Format(string format, object arg, IFormatProvider formatProvider) {
                int num = (int)arg;
                return String.Format("{0:X}", num);
            }
        }
    }
}
