/*
 * Edits and monitors one alarm-type S7A data block on a page built on the shared data block form.
 * Initialize fills the upper-word, start ID and length editors from the block with the
 * initialization flag set. DataBlock_PropertyValueChanged keeps those editors in step when the
 * block changes elsewhere. User edits pass through the ValueChanging handlers, which ask the block
 * to validate the new value and cancel the edit when it fails. The read-only end ID is redrawn
 * after start or length changes, in decimal or hexadecimal according to the alarm channel's ID
 * format. While the chart panel is expanded, a one-second timer queues queue-load reads, and
 * ProcessStatisticsObject unpacks each answer into the two bound bar charts, which the Load
 * handler must have created first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Linq.Expressions;

using ICSErrorLogger;

using Telerik.Charting;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;

using JalveRia;

using S7AClassLibrary;
using Userinterface.Properties;

namespace Userinterface
{
    /// <summary>
    /// The base class supplies the polling, logging, other-settings and statistics controls, and
    /// this page disables or relabels them. It adds an address box in the upper split panel and a
    /// queue-load chart box in the lower one.
    /// </summary>
    public class CFormDataBlockCfg_Alarm : CFormDataBlockCfg_Common
    {
        #region Member variables
        /// <summary>
        /// Gap between neighbouring bar categories on both queue-load x axes. The Load handler
        /// applies it in place of the designer's gap of 0.
        /// </summary>
        const double QUEUE_CHART_GAP = 0.1;
        /// <summary>
        /// Label step for both x axes, applied in Load in place of the designer's interval of 10.
        /// </summary>
        const int QUEUE_CHART_X_LABEL_INTERVAL = 5;

        /// <summary>
        /// Binding list behind both series of the upper chart. It stays null until the Load handler
        /// creates it, so ProcessStatisticsObject relies on Load having run.
        /// </summary>
        private BindingList<CQueueLoadObject> chartDataSourceUpper = null;
        /// <summary>
        /// Binding list behind the lower chart. It only gains entries when a queue-load read
        /// returns more than 25 words.
        /// </summary>
        private BindingList<CQueueLoadObject> chartDataSourceLower = null;

        private Telerik.WinControls.UI.RadGroupBox gbAddress;
        private System.Windows.Forms.Timer timerWatch;
        private Telerik.WinControls.UI.RadLabel lblStartId;
        /// <summary>
        /// Limited to 65535 in the designer. Whether it shows hexadecimal is switched at run time
        /// from the alarm channel's ID format.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorStartId;
        private Telerik.WinControls.UI.RadLabel lblEndId;
        /// <summary>
        /// Read-only in the designer and only written from code: by DisplayAlarmEndID, by the
        /// length handler and by the property-change handler.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtEndId;
        private Telerik.WinControls.UI.RadLabel lblLen;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorLen;
        /// <summary>
        /// Set to hexadecimal in the designer with a maximum of 65535. Unlike the start ID, its
        /// display format does not follow the channel setting.
        /// </summary>
        private Telerik.WinControls.UI.RadSpinEditor spinEditorUpperWord;
        private Telerik.WinControls.UI.RadLabel lblUpperWord;
        private Telerik.WinControls.UI.RadGroupBox gbQueueLoad;
        /// <summary>
        /// Starts collapsed, as set in the designer. Its Expanded and Collapsed events start and
        /// stop the queue-load timer.
        /// </summary>
        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelQueueLoadCharts;
        private Telerik.WinControls.UI.RadChartView chartViewUpper;
        private Telerik.WinControls.UI.RadChartView chartViewLower;
        /// <summary>
        /// Runs at a one-second interval. Each tick while the chart panel is expanded queues one
        /// queue-load read for this block.
        /// </summary>
        private System.Windows.Forms.Timer timerQueueLoadChart;
        /// <summary>
        /// Holds the per-control help keywords, navigators and strings loaded from the resources in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider;
        /// <summary>
        /// Owns both timers, which InitializeComponent creates inside it, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        public CFormDataBlockCfg_Alarm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets up recursive help and the group box expander. The
        /// parameterless one just builds the controls.
        /// </summary>
        public CFormDataBlockCfg_Alarm(CFormMain parent) : base(parent)
        {
            // InitializeComponent must run first, because the help setup and the group box
            // expander below use the controls it creates.
            InitializeComponent();

            EvraBex.CHelpHandler.SetShowHelpRecursive(this.helpProvider, this.Controls);

            // This ties the queue-load group box to its collapsible chart panel.
            this.AddGroupBoxExpander(new CGroupBoxExpander(gbQueueLoad, collapsiblePanelQueueLoadCharts, null));
        }
        #endregion

        #region Overridden methods
        /// <summary>
        /// The base class reaches this page's split layout only through these three overrides.
        /// splitPanel1 holds the address box, and splitPanel2 holds the queue-load box beside the
        /// inherited setting boxes.
        /// </summary>
        public override RadSplitContainer SplitContainer
        {
            get
            {
                return splitContainer;
            }
        }
        public override SplitPanel SplitPanelUpper
        {
            get
            {
                return splitPanel1;
            }
        }
        public override SplitPanel SplitPanelLower
        {
            get
            {
                return splitPanel2;
            }
        }

        /// <summary>
        /// this.dataBlock is read only after base.Initialize has returned. The explicit cast yields
        /// null when no block is set, which is logged below. A block of another type throws
        /// InvalidCastException instead, which the catch logs.
        /// </summary>
        public override void Initialize(uint dataBlockID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                base.Initialize(dataBlockID, objectTreeViewNode);

                CS7ADataBlock_Alarm alarmDataBlock = (CS7ADataBlock_Alarm)this.dataBlock;
                if (alarmDataBlock != null)
                {
                    // While this flag is set, the ValueChanging handlers skip validation and
                    // write-back. Filling the editors from the data block therefore does not
                    // trigger them.
                    this.initialization = true;

                    this.spinEditorUpperWord.Value = alarmDataBlock.EventIdUpperWordNum;

                    // Paints the read-only end ID box with the inherited hintergrundFarbe colour.
                    this.txtEndId.TextBoxElement.BackColor = this.hintergrundFarbe;

                    // The length is converted to decimal because the spin editor holds decimal
                    // values, within its range of 1 to 1024.
                    this.spinEditorLen.Value = (decimal)alarmDataBlock.Length;
                    // Still runs with the flag set, so assigning the start ID here does not
                    // validate or write back through its ValueChanging handler.
                    InitializeAlarmIDStartAndEndAddressField();

                    // Logging, polling rates and other settings are switched off and disabled for
                    // this alarm block.
                    this.cbLogReads.Enabled = false;
                    this.cbLogWrites.Enabled = false;

                    this.cbPrimRateEnabled.CheckState = CheckState.Unchecked;
                    this.cbSecRateEnabled.CheckState = CheckState.Unchecked;
                    this.cbAccessTimeEnabled.CheckState = CheckState.Unchecked;

                    this.gbPolling.Enabled = false;
                    this.gbOtherSettings.Enabled = false;

                    // The inherited unsolicited-statistics fields are relabelled to show received
                    // alarms.
                    this.lblStatUnsolicited.Text = "Rec. Alarms:";
                    this.lblStatLastUnsolTime.Text = "Last Alarm:";

                    // Removing before adding keeps a repeated Initialize from attaching the
                    // handler twice. Removing a handler that is not attached has no effect.
                    dataBlock.PropertyValueChanged -= new PropertyValueChangedEventHandler(DataBlock_PropertyValueChanged);
                    dataBlock.PropertyValueChanged += new PropertyValueChangedEventHandler(DataBlock_PropertyValueChanged);
                }
                else
                {
                    // Reached when the cast yields null, that is, when no data block object is
                    // assigned to the page.
                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DataBlockObjInvalid_Error);
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                // The flag is reset here even when initialization throws, so later user edits are
                // still validated.
                this.initialization = false;
            }
        }

        /// <summary>
        /// Both handled branches read s7aObject through an as-cast to the alarm block type. A
        /// statistics read updates text fields, and a queue-load read updates the two chart lists
        /// in place.
        /// </summary>
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
        {
            // Statistics reads fill the base fields plus the alarm count and time. Queue-load
            // reads update the charts. Any other request type is ignored.
            if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
            {
                base.ProcessStatisticsObject(s7aObject, requestType);

                // AlarmCount is shown through ToString, and AlarmTime is used as the text
                // unchanged.
                this.txtStatUnsolicited.Text = (s7aObject as CS7ADataBlock_Alarm).AlarmCount.ToString();

                this.txtStatLastUnsolTime.Text = (s7aObject as CS7ADataBlock_Alarm).AlarmTime;
            }
            else if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadQueueLoad)
            {
                // chartDataIndex counts positions in the upper list. chartDataIndexLower counts
                // overall positions for the lower part, as set up in the split branch.
                int chartDataIndex = 0;
                int chartDataIndexLower = 0;
                byte currentQueueLoad;
                byte maxQueueLoad;
                // Each bar's alarm ID is startValue plus the word's position. With a start of 100,
                // the third word becomes alarm 102.
                int startValue = (s7aObject as CS7ADataBlock_Alarm).StartAddressNum;
                CQueueLoadObject qlo;

                // Up to 25 words fit in the upper chart alone. Above that the words are split at
                // half the count. With 51 words, half is 25, so the upper chart gets indices 0 to
                // 24 and the lower gets 25 to 50. Integer division gives the lower chart the odd
                // extra entry.
                if ((s7aObject as CS7ADataBlock_Alarm).QueueLoadWord.GetLength(0) <= 25)
                {
                    // Hiding the lower chart leaves its list untouched, and the trimming below
                    // also skips it when there are 25 words or fewer. It therefore keeps whatever
                    // entries it had before.
                    chartViewLower.Visible = false;
                    foreach (UInt16 currVal in (s7aObject as CS7ADataBlock_Alarm).QueueLoadWord)
                    {
                        currentQueueLoad = (byte)(currVal & 0x00FF);
                        // Each queue-load word packs two bytes: the low byte is the current load
                        // and the high byte is the maximum load. For example, 0x0A03 gives current
                        // 3 and max 10.
                        maxQueueLoad = (byte)((currVal & 0xFF00) >> 8);
                        // Existing entries are updated in place and new ones are only appended
                        // when the list is still short. This lets the bound series refresh values
                        // without rebuilding their points each second.
                        if (chartDataSourceUpper.Count <= chartDataIndex)
                        {
                            qlo = new CQueueLoadObject(chartDataIndex + startValue, currentQueueLoad, maxQueueLoad);
                            chartDataSourceUpper.Add(qlo);
                        }
                        else if (chartDataSourceUpper[chartDataIndex].AlarmID != chartDataIndex + startValue)
                        {
                            chartDataSourceUpper[chartDataIndex] = new CQueueLoadObject(chartDataIndex + startValue, currentQueueLoad, maxQueueLoad);
                        }
                        else
                        {
                            chartDataSourceUpper[chartDataIndex].QueueLoadCurrent = currentQueueLoad;
                            chartDataSourceUpper[chartDataIndex].QueueLoadMax = maxQueueLoad;
                        }
                        chartDataIndex++;
                    }
                }
                else
                {
                    chartViewLower.Visible = true;
                    // With 30 words, half is 15: positions 0 to 14 fill the upper chart and 15 to
                    // 29 fill the lower one.
                    int qlHalfLength = (s7aObject as CS7ADataBlock_Alarm).QueueLoadWord.GetLength(0) / 2;
                    int count = 0;
                    chartDataIndex = 0;
                    // The lower index keeps counting from the split point, so the alarm ID stays
                    // start plus overall position. With start 100 and half 25, the first lower bar
                    // is alarm 125.
                    chartDataIndexLower = qlHalfLength;
                    foreach (UInt16 currVal in (s7aObject as CS7ADataBlock_Alarm).QueueLoadWord)
                    {
                        currentQueueLoad = (byte)(currVal & 0x00FF);
                        maxQueueLoad = (byte)((currVal & 0xFF00) >> 8);
                        // count is the word's overall position in the array, and positions below
                        // the half fill the upper chart.
                        if (count < qlHalfLength)
                        {
                            if (chartDataSourceUpper.Count <= chartDataIndex)
                            {
                                qlo = new CQueueLoadObject(chartDataIndex + startValue, currentQueueLoad, maxQueueLoad);
                                chartDataSourceUpper.Add(qlo);
                            }
                            else if (chartDataSourceUpper[chartDataIndex].AlarmID != chartDataIndex + startValue)
                            {
                                chartDataSourceUpper[chartDataIndex] = new CQueueLoadObject(chartDataIndex + startValue, currentQueueLoad, maxQueueLoad);
                            }
                            else
                            {
                                chartDataSourceUpper[chartDataIndex].QueueLoadCurrent = currentQueueLoad;
                                chartDataSourceUpper[chartDataIndex].QueueLoadMax = maxQueueLoad;
                            }
                            chartDataIndex++;
                        }
                        else
                        {
                            // Subtracting the half length turns the running index into a
                            // zero-based position in the lower list.
                            if (chartDataSourceLower.Count <= (chartDataIndexLower - qlHalfLength))
                            {
                                // With start 100 and half 25, overall position 30 lands at lower
                                // index 5 and becomes alarm 130.
                                qlo = new CQueueLoadObject(chartDataIndexLower + startValue, currentQueueLoad, maxQueueLoad);
                                chartDataSourceLower.Add(qlo);
                            }
                            else if (chartDataSourceLower[chartDataIndexLower - qlHalfLength].AlarmID != chartDataIndexLower + startValue)
                            {
                                chartDataSourceLower[chartDataIndexLower - qlHalfLength] = new CQueueLoadObject(chartDataIndexLower + startValue, currentQueueLoad, maxQueueLoad);
                            }
                            else
                            {
                                chartDataSourceLower[chartDataIndexLower - qlHalfLength].QueueLoadCurrent = currentQueueLoad;
                                chartDataSourceLower[chartDataIndexLower - qlHalfLength].QueueLoadMax = maxQueueLoad;
                            }
                            chartDataIndexLower++;
                        }
                        count++;
                    }
                }

                // This drops trailing entries beyond each chart's share of the current word count,
                // for example after a read returns 12 words where an earlier one returned 20.
                int wordCount = (s7aObject as CS7ADataBlock_Alarm).QueueLoadWord.GetLength(0);
                // upperCount repeats the split rule above. Twenty words keep 20 upper entries, and
                // 40 words keep 20 upper and 20 lower entries.
                int upperCount = (wordCount <= 25) ? wordCount : wordCount / 2;
                while (chartDataSourceUpper.Count > upperCount)
                {
                    chartDataSourceUpper.RemoveAt(chartDataSourceUpper.Count - 1);
                }
                while (wordCount > 25 && chartDataSourceLower.Count > wordCount - upperCount)
                {
                    chartDataSourceLower.RemoveAt(chartDataSourceLower.Count - 1);
                }
            }
        }

        /// <summary>
        /// This adds the page's own group boxes to those collected by the base form, skipping any
        /// that are null.
        /// </summary>
        public override void GetAllGroupBoxesOfForm(ref List<RadGroupBox> gbes)
        {
            base.GetAllGroupBoxesOfForm(ref gbes);

            if (this.gbAddress != null)
            {
                gbes.Add(this.gbAddress);
            }
            if (this.gbQueueLoad != null)
            {
                gbes.Add(this.gbQueueLoad);
            }
        }

        /// <summary>
        /// components owns the two timers, so disposing it releases them before the base form
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Event handlers
        /// <summary>
        /// Shared by the address controls. The keyword is looked up for the control that raised the
        /// event, so sender must be a Control or the cast throws.
        /// </summary>
        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            EvraBex.CHelpHandler.HelpRequested(this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword((Control)sender));
        }

        /// <summary>
        /// Builds the bar series in code on top of the designer axes. Axes[0] must be the
        /// categorical axis and Axes[1] the linear one, the order InitializeComponent adds them in,
        /// or the as-casts give null.
        /// </summary>
        private void FormDataBlockCfg_Alarm_Load(object sender, EventArgs e)
        {
            CategoricalAxis xAxisUpper;
            LinearAxis yAxisUpper;
            CategoricalAxis xAxisLower;
            LinearAxis yAxisLower;
            CartesianSeries currentSeriesUpper = null;
            CartesianSeries maxSeriesUpper = null;
            CartesianSeries currentSeriesLower = null;
            CartesianSeries maxSeriesLower = null;

            currentSeriesUpper = new BarSeries();
            maxSeriesUpper = new BarSeries();

            xAxisUpper = this.chartViewUpper.Axes[0] as CategoricalAxis;
            // Overrides the designer's OnTicks plot mode and turns on the labels that the designer
            // left off.
            xAxisUpper.PlotMode = AxisPlotMode.OnTicksPadded;
            // With an interval of 5, only every fifth alarm ID gets an axis label. The labels are
            // rotated to 310 degrees so dense IDs stay readable.
            xAxisUpper.LabelInterval = QUEUE_CHART_X_LABEL_INTERVAL;   // Show only every 5th aggressive current data object
            xAxisUpper.LabelFitMode = AxisLabelFitMode.Rotate;
            xAxisUpper.LabelRotationAngle = 310;
            xAxisUpper.ShowLabels = true;
            xAxisUpper.LastLabelVisibility = AxisLastLabelVisibility.Visible;
            xAxisUpper.GapLength = QUEUE_CHART_GAP;
            xAxisUpper.Title = null;
            // Alarm IDs on the category axis are written in hexadecimal by CMyFormatProvider.
            xAxisUpper.LabelFormatProvider = new CMyFormatProvider();

            // MajorStep 10 replaces the designer's step of 5. The designer's Maximum of 20 stays
            // until the panel is first expanded.
            yAxisUpper = this.chartViewUpper.Axes[1] as LinearAxis;
            yAxisUpper.AxisType = AxisType.Second;
            yAxisUpper.ShowLabels = false;
            yAxisUpper.DesiredTickCount = 0;
            yAxisUpper.Title = "Current";
            yAxisUpper.MajorStep = 10;

            currentSeriesUpper.HorizontalAxis = xAxisUpper;
            currentSeriesUpper.VerticalAxis = yAxisUpper;

            // The list is created only here, so a queue-load result must not arrive before Load
            // has run.
            this.chartDataSourceUpper = new BindingList<CQueueLoadObject>();
            // Both series of a chart share one binding list. Each series reads a different
            // property from the same entries.
            currentSeriesUpper.DataSource = this.chartDataSourceUpper;
            currentSeriesUpper.ValueMember = "QueueLoadCurrent";
            currentSeriesUpper.CategoryMember = "AlarmID";
            currentSeriesUpper.ShowLabels = true;
            currentSeriesUpper.LegendTitle = "Current";

            maxSeriesUpper.DataSource = this.chartDataSourceUpper;
            maxSeriesUpper.ValueMember = "QueueLoadMax";
            maxSeriesUpper.CategoryMember = "AlarmID";
            maxSeriesUpper.ShowLabels = true;
            maxSeriesUpper.LegendTitle = "Max";

            this.chartViewUpper.Series.Add(currentSeriesUpper);
            this.chartViewUpper.Series.Add(maxSeriesUpper);

            // The designer already attaches this same handler, and its body is empty, so labels
            // keep the format provider's hexadecimal text.
            this.chartViewUpper.LabelFormatting += new ChartViewLabelFormattingEventHandler(this.radChartView1_LabelFormatting);

            this.chartViewUpper.ShowLegend = true;
            this.chartViewUpper.ChartElement.LegendPosition = LegendPosition.Float;
            // The legend offset is taken from the chart height at load time, 45 pixels above the
            // bottom edge.
            this.chartViewUpper.ChartElement.LegendOffset = new Point(0, this.chartViewUpper.Height - 45);

            // The lower chart repeats the upper setup with its own axes, series and list, so both
            // charts look alike and are filled independently.
            currentSeriesLower = new BarSeries();
            maxSeriesLower = new BarSeries();

            xAxisLower = this.chartViewLower.Axes[0] as CategoricalAxis;
            xAxisLower.PlotMode = AxisPlotMode.OnTicksPadded;
            xAxisLower.LabelInterval = QUEUE_CHART_X_LABEL_INTERVAL;   // Show only every 5th aggressive current data object
            xAxisLower.LabelFitMode = AxisLabelFitMode.Rotate;
            xAxisLower.LabelRotationAngle = 310;
            xAxisLower.ShowLabels = true;
            xAxisLower.LastLabelVisibility = AxisLastLabelVisibility.Visible;
            xAxisLower.GapLength = QUEUE_CHART_GAP;
            xAxisLower.Title = null;
            xAxisLower.LabelFormatProvider = new CMyFormatProvider();

            yAxisLower = this.chartViewLower.Axes[1] as LinearAxis;
            yAxisLower.AxisType = AxisType.Second;
            yAxisLower.ShowLabels = false;
            yAxisLower.DesiredTickCount = 0;
            yAxisLower.Title = "Current";
            yAxisLower.MajorStep = 10;

            currentSeriesLower.HorizontalAxis = xAxisLower;
            currentSeriesLower.VerticalAxis = yAxisLower;

            // Created together with the upper list, so a read returning more than 25 words can
            // fill both charts at once.
            this.chartDataSourceLower = new BindingList<CQueueLoadObject>();
            currentSeriesLower.DataSource = this.chartDataSourceLower;
            currentSeriesLower.ValueMember = "QueueLoadCurrent";
            currentSeriesLower.CategoryMember = "AlarmID";
            currentSeriesLower.ShowLabels = true;
            currentSeriesLower.LegendTitle = "Current";

            maxSeriesLower.DataSource = this.chartDataSourceLower;
            maxSeriesLower.ValueMember = "QueueLoadMax";
            maxSeriesLower.CategoryMember = "AlarmID";
            maxSeriesLower.ShowLabels = true;
            maxSeriesLower.LegendTitle = "Max";

            this.chartViewLower.Series.Add(currentSeriesLower);
            this.chartViewLower.Series.Add(maxSeriesLower);

            this.chartViewLower.LabelFormatting += new ChartViewLabelFormattingEventHandler(this.radChartView2_LabelFormatting);

            // The chart timer and the panel events are wired only once the charts and their data
            // lists exist. A tick therefore cannot reach an unbound list.
            this.timerQueueLoadChart.Tick += new System.EventHandler(this.timerQueueLoadChart_Tick);

            // The panel events are attached after the timer's Tick handler, so every expand starts
            // a timer whose handler is already wired.
            this.collapsiblePanelQueueLoadCharts.Expanded += collapsiblePanelQueueLoadCharts_Expanded;
            this.collapsiblePanelQueueLoadCharts.Collapsed += collapsiblePanelQueueLoadCharts_Collapsed;
        }

        private void FormDataBlockCfg_Alarm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handler is detached on close so the data block no longer calls into this form.
            this.dataBlock.PropertyValueChanged -= new PropertyValueChangedEventHandler(DataBlock_PropertyValueChanged);
        }

        /// <summary>
        /// Refreshes the start and end IDs whenever focus enters the page, so a channel ID format
        /// changed elsewhere is picked up.
        /// </summary>
        private void FormDataBlockCfg_Alarm_Enter(object sender, EventArgs e)
        {
            InitializeAlarmIDStartAndEndAddressField();
        }

        /// <summary>
        /// Called from Initialize and from the Enter handler. It sets the start value before
        /// switching the hexadecimal flag, and ends by redrawing the end ID with the same format
        /// rule.
        /// </summary>
        private void InitializeAlarmIDStartAndEndAddressField()
        {
            CS7ADataBlock_Alarm alarmDataBlock = (CS7ADataBlock_Alarm)this.dataBlock;
            if (alarmDataBlock != null)
            {
                // Nothing is shown unless the data block has a device with an alarm channel,
                // because the display format comes from that channel.
                if (this.dataBlock.Device != null)
                {
                    if (this.dataBlock.Device.Channel != null)
                    {
                        if (this.dataBlock.Device.Channel is CS7AChannel_Alarm)
                        {
                            // Assigning Value can raise spinEditorStartId_ValueChanging. Only
                            // Initialize sets the initialization flag around this call.
                            spinEditorStartId.Value = alarmDataBlock.StartAddressNum;
                            // Alarm ID format 1 on the channel shows IDs in hexadecimal. Any other
                            // value shows decimal. The same rule is applied to the end ID text in
                            // DisplayAlarmEndID.
                            if ((this.dataBlock.Device.Channel as CS7AChannel_Alarm).TCPS7AlarmIDFormatNum == 1)
                            {
                                spinEditorStartId.Hexadecimal = true;
                            }
                            else
                            {
                                spinEditorStartId.Hexadecimal = false;
                            }

                            DisplayAlarmEndID(alarmDataBlock);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The channel checks use the form's own dataBlock, while EndAddressNum is read from the
        /// parameter. Every caller passes that same block cast to the alarm type.
        /// </summary>
        private void DisplayAlarmEndID(CS7ADataBlock_Alarm dataBlock)
        {
            if (this.dataBlock.Device != null)
            {
                if (this.dataBlock.Device.Channel != null)
                {
                    if (this.dataBlock.Device.Channel is CS7AChannel_Alarm)
                    {
                        if ((this.dataBlock.Device.Channel as CS7AChannel_Alarm).TCPS7AlarmIDFormatNum == 1)
                        {
                            // The hex format has no prefix, so an end ID of 255 shows as "FF".
                            txtEndId.Text = String.Format("{0:X}", dataBlock.EndAddressNum);
                        }
                        else
                        {
                            // For an integer end ID, {0:d} prints the plain decimal number, for
                            // example 255 as "255".
                            txtEndId.Text = String.Format("{0:d}", dataBlock.EndAddressNum);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Attached to the block's PropertyValueChanged in Initialize. The changed name is compared
        /// with names that GetPropertyName builds from property lambdas, not with string literals.
        /// </summary>
        private bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            CS7ADataBlock_Alarm dataBlock = (CS7ADataBlock_Alarm)this.dataBlock;

            // The editors are updated from the data block with the flag set, so their
            // ValueChanging handlers do not validate and write the same value back again.
            initialization = true;

            if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.EventIdUpperWordNum))
            {
                spinEditorUpperWord.Value = dataBlock.EventIdUpperWordNum;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.StartAddressNum))
            {
                spinEditorStartId.Value = dataBlock.StartAddressNum;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.EndAddressNum))
            {
                // The end ID text here comes from EndAddressStr, not from the channel-format rule
                // in DisplayAlarmEndID.
                txtEndId.Text = dataBlock.EndAddressStr;
            }
            else if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => dataBlock.Length))
            {
                // At most one editor is updated per event. Any other property name only sets and
                // clears the flag.
                spinEditorLen.Value = dataBlock.Length;
            }

            initialization = false;

            // The result is always true, whichever property changed.
            return true;
        }

        /// <summary>
        /// Runs for user edits only. NewValue is converted to int before validation, and an
        /// exception there is logged without setting e.Cancel, so the spinner still takes the
        /// value.
        /// </summary>
        private void spinEditorUpperWord_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            int value = 0;

            try
            {
                if (!initialization)
                {
                    CS7ADataBlock_Alarm dataBlock = (CS7ADataBlock_Alarm)this.dataBlock;
                    this.GetCurrentObject();

                    value = Convert.ToInt32(e.NewValue);
                    // A failed validation shows the driver's own message when exactly one property
                    // is in error, and a generic message otherwise. Setting e.Cancel then keeps
                    // the previous spinner value.
                    if (!this.dataBlock.ValidatePropertyValue(true, () => dataBlock.EventIdUpperWordNum, value))
                    {
                        if (this.dataBlock.PropertiesWithErrors.Count == 1)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.UpperWordAlarmIDInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// When validation passes, SetPropertyValue is given the block's StartAddressNum as it
        /// reads at that point, not e.NewValue. The end ID is then fetched and redrawn.
        /// </summary>
        private void spinEditorStartId_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            int value = 0;

            try
            {
                if (!initialization)
                {
                    CS7ADataBlock_Alarm dataBlock = (CS7ADataBlock_Alarm)this.dataBlock;
                    this.GetCurrentObject();

                    value = Convert.ToInt32(e.NewValue);
                    if (!this.dataBlock.ValidatePropertyValue(true, () => dataBlock.StartAddressNum, value))
                    {
                        if (this.dataBlock.PropertiesWithErrors.Count == 1)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.StartAlarmIDInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        e.Cancel = true;
                    }
                    else
                    {
                        // Once the start ID is accepted, the end ID is read back from the data
                        // block and redisplayed in the channel's format.
                        this.dataBlock.SetPropertyValue(() => dataBlock.StartAddressNum, dataBlock.StartAddressNum);
                        this.dataBlock.GetPropertyValue(() => dataBlock.EndAddressNum);
                        DisplayAlarmEndID(dataBlock);
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// A valid length moves the end ID, so the block's end address is fetched, shown, written
        /// back and redrawn. An invalid length is cancelled with a message, as in the other
        /// editors.
        /// </summary>
        private void spinEditorLength_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            string errorMsg = string.Empty;

            try
            {
                if (!initialization)
                {
                    CS7ADataBlock_Alarm dataBlock = (CS7ADataBlock_Alarm)this.dataBlock;
                    this.GetCurrentObject();
                    if (!this.dataBlock.ValidatePropertyValue(true, () => dataBlock.Length, Convert.ToInt32(e.NewValue)))
                    {
                        if (this.dataBlock.PropertiesWithErrors.Count == 1)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.LengthInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        e.Cancel = true;
                    }
                    else
                    {
                        // After a length change the end ID is read back from the data block and
                        // shown, then displayed again using the channel format.
                        this.dataBlock.GetPropertyValue(() => dataBlock.EndAddressNum);
                        txtEndId.Text = dataBlock.EndAddressStr.ToString();

                        // The end address just fetched is written back to the block before the
                        // display is redrawn in the channel's format.
                        this.dataBlock.SetPropertyValue(() => dataBlock.EndAddressNum, dataBlock.EndAddressNum);
                        DisplayAlarmEndID(dataBlock);
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }
        #endregion

        #region Chart methods
        /// <summary>
        /// Empty body, so labels keep the hexadecimal text from the axes' format provider.
        /// </summary>
        private void radChartView1_LabelFormatting(object sender, ChartViewLabelFormattingEventArgs e)
        {
        }

        private void radChartView2_LabelFormatting(object sender, ChartViewLabelFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Series[0] is the current series added first in Load. Its vertical axis is the same
        /// LinearAxis object as the chart's Axes[1], so setting Maximum rescales the whole chart.
        /// </summary>
        private void collapsiblePanelQueueLoadCharts_Expanded(object sender, EventArgs e)
        {
            CartesianSeries currentSeriesUpper, currentSeriesLower;
            LinearAxis yAxisUpper;
            LinearAxis yAxisLower;

            currentSeriesUpper = this.chartViewUpper.Series[0] as CartesianSeries;
            yAxisUpper = currentSeriesUpper.VerticalAxis as LinearAxis;
            // The value axis is scaled to the queue size on every expand, replacing the designer
            // default of 20, so bars are drawn relative to the block's queue capacity.
            yAxisUpper.Maximum = (dataBlock as CS7ADataBlock_Alarm).QueueSizeMax;

            currentSeriesLower = this.chartViewLower.Series[0] as CartesianSeries;
            yAxisLower = currentSeriesLower.VerticalAxis as LinearAxis;
            yAxisLower.Maximum = (dataBlock as CS7ADataBlock_Alarm).QueueSizeMax;

            // Queue-load polling runs only while the chart panel is expanded and stops again on
            // collapse.
            timerQueueLoadChart.Start();
        }

        /// <summary>
        /// Only stops polling. Both chart lists keep their last values until the next read after
        /// expanding again.
        /// </summary>
        private void collapsiblePanelQueueLoadCharts_Collapsed(object sender, EventArgs e)
        {
            timerQueueLoadChart.Stop();
        }

        private void timerQueueLoadChart_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive while the panel is collapsed send no request.
            if (this.collapsiblePanelQueueLoadCharts.IsExpanded)
            {
                // The read is queued to the driver's background thread. Its result comes back
                // through ProcessStatisticsObject with ReadQueueLoad.
                CS7ADrvThreadMsgQueueRequests.COnlineRequest onlineReq = new CS7ADrvThreadMsgQueueRequests.COnlineRequest(CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadQueueLoad, this.dataBlock, this, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption.None, null);
                parent.BackgroundThreads.S7ADrvThreadMsgQueueRequests.Add(onlineReq);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: the address box goes in splitPanel1, and the queue-load box with both
        /// charts in splitPanel2. Each control takes its help keyword, navigator and string from
        /// the resources. It also wires the ValueChanging, HelpRequested, Load, Enter and
        /// FormClosed handlers and creates both timers inside components. Several axis settings
        /// made here, such as titles, label intervals and plot mode, are later overridden by the
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDataBlockCfg_Alarm));
            Telerik.WinControls.UI.CartesianArea cartesianArea1 = new Telerik.WinControls.UI.CartesianArea();
            Telerik.WinControls.UI.CategoricalAxis categoricalAxis1 = new Telerik.WinControls.UI.CategoricalAxis();
            Telerik.WinControls.UI.LinearAxis linearAxis1 = new Telerik.WinControls.UI.LinearAxis();
            Telerik.WinControls.UI.CartesianArea cartesianArea2 = new Telerik.WinControls.UI.CartesianArea();
            Telerik.WinControls.UI.CategoricalAxis categoricalAxis2 = new Telerik.WinControls.UI.CategoricalAxis();
            Telerik.WinControls.UI.LinearAxis linearAxis2 = new Telerik.WinControls.UI.LinearAxis();
            this.collapsiblePanelQueueLoadCharts = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.chartViewUpper = new Telerik.WinControls.UI.RadChartView();
            this.chartViewLower = new Telerik.WinControls.UI.RadChartView();
            this.gbAddress = new Telerik.WinControls.UI.RadGroupBox();
            this.spinEditorUpperWord = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblUpperWord = new Telerik.WinControls.UI.RadLabel();
            this.lblStartId = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorStartId = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblEndId = new Telerik.WinControls.UI.RadLabel();
            this.txtEndId = new Telerik.WinControls.UI.RadTextBox();
            this.lblLen = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorLen = new Telerik.WinControls.UI.RadSpinEditor();
            this.timerWatch = new System.Windows.Forms.Timer(this.components);
            this.gbQueueLoad = new Telerik.WinControls.UI.RadGroupBox();
            this.timerQueueLoadChart = new System.Windows.Forms.Timer(this.components);
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).BeginInit();
            this.gbPolling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).BeginInit();
            this.gbLogging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
            this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
            this.gbStatistics.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelQueueLoadCharts)).BeginInit();
            this.collapsiblePanelQueueLoadCharts.PanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartViewUpper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartViewLower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).BeginInit();
            this.gbAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorUpperWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpperWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStartId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbQueueLoad)).BeginInit();
            this.gbQueueLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStatDemandedFragments
            // 
            resources.ApplyResources(this.lblStatDemandedFragments, "lblStatDemandedFragments");
            this.helpProvider.SetHelpKeyword(this.lblStatDemandedFragments, resources.GetString("lblStatDemandedFragments.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatDemandedFragments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatDemandedFragments.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblStatDemandedFragments, resources.GetString("lblStatDemandedFragments.HelpString"));
            this.helpProvider.SetShowHelp(this.lblStatDemandedFragments, ((bool)(resources.GetObject("lblStatDemandedFragments.ShowHelp"))));
            // 
            // gbPolling
            // 
            resources.ApplyResources(this.gbPolling, "gbPolling");
            this.helpProvider.SetHelpKeyword(this.gbPolling, resources.GetString("gbPolling.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbPolling, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbPolling.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbPolling, resources.GetString("gbPolling.HelpString"));
            this.helpProvider.SetShowHelp(this.gbPolling, ((bool)(resources.GetObject("gbPolling.ShowHelp"))));
            // 
            // gbOtherSettings
            // 
            resources.ApplyResources(this.gbOtherSettings, "gbOtherSettings");
            this.helpProvider.SetHelpKeyword(this.gbOtherSettings, resources.GetString("gbOtherSettings.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbOtherSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbOtherSettings.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbOtherSettings, resources.GetString("gbOtherSettings.HelpString"));
            this.helpProvider.SetShowHelp(this.gbOtherSettings, ((bool)(resources.GetObject("gbOtherSettings.ShowHelp"))));
            // 
            // gbLogging
            // 
            resources.ApplyResources(this.gbLogging, "gbLogging");
            this.helpProvider.SetHelpKeyword(this.gbLogging, resources.GetString("gbLogging.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbLogging, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbLogging.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbLogging, resources.GetString("gbLogging.HelpString"));
            this.helpProvider.SetShowHelp(this.gbLogging, ((bool)(resources.GetObject("gbLogging.ShowHelp"))));
            // 
            // spinEditorAccessTime
            // 
            resources.ApplyResources(this.spinEditorAccessTime, "spinEditorAccessTime");
            this.helpProvider.SetHelpKeyword(this.spinEditorAccessTime, resources.GetString("spinEditorAccessTime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorAccessTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorAccessTime.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorAccessTime, resources.GetString("spinEditorAccessTime.HelpString"));
            this.helpProvider.SetShowHelp(this.spinEditorAccessTime, ((bool)(resources.GetObject("spinEditorAccessTime.ShowHelp"))));
            // 
            // cbAccessTimeEnabled
            // 
            resources.ApplyResources(this.cbAccessTimeEnabled, "cbAccessTimeEnabled");
            this.helpProvider.SetHelpKeyword(this.cbAccessTimeEnabled, resources.GetString("cbAccessTimeEnabled.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbAccessTimeEnabled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbAccessTimeEnabled.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbAccessTimeEnabled, resources.GetString("cbAccessTimeEnabled.HelpString"));
            this.helpProvider.SetShowHelp(this.cbAccessTimeEnabled, ((bool)(resources.GetObject("cbAccessTimeEnabled.ShowHelp"))));
            // 
            // spinEditorSecRate
            // 
            resources.ApplyResources(this.spinEditorSecRate, "spinEditorSecRate");
            this.helpProvider.SetHelpKeyword(this.spinEditorSecRate, resources.GetString("spinEditorSecRate.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorSecRate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorSecRate.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorSecRate, resources.GetString("spinEditorSecRate.HelpString"));
            this.helpProvider.SetShowHelp(this.spinEditorSecRate, ((bool)(resources.GetObject("spinEditorSecRate.ShowHelp"))));
            // 
            // cbSecRateEnabled
            // 
            resources.ApplyResources(this.cbSecRateEnabled, "cbSecRateEnabled");
            this.helpProvider.SetHelpKeyword(this.cbSecRateEnabled, resources.GetString("cbSecRateEnabled.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbSecRateEnabled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbSecRateEnabled.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbSecRateEnabled, resources.GetString("cbSecRateEnabled.HelpString"));
            this.helpProvider.SetShowHelp(this.cbSecRateEnabled, ((bool)(resources.GetObject("cbSecRateEnabled.ShowHelp"))));
            // 
            // spinEditorPrimRate
            // 
            resources.ApplyResources(this.spinEditorPrimRate, "spinEditorPrimRate");
            this.helpProvider.SetHelpKeyword(this.spinEditorPrimRate, resources.GetString("spinEditorPrimRate.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorPrimRate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorPrimRate.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorPrimRate, resources.GetString("spinEditorPrimRate.HelpString"));
            this.helpProvider.SetShowHelp(this.spinEditorPrimRate, ((bool)(resources.GetObject("spinEditorPrimRate.ShowHelp"))));
            // 
            // cbPrimRateEnabled
            // 
            resources.ApplyResources(this.cbPrimRateEnabled, "cbPrimRateEnabled");
            this.helpProvider.SetHelpKeyword(this.cbPrimRateEnabled, resources.GetString("cbPrimRateEnabled.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbPrimRateEnabled, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbPrimRateEnabled.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbPrimRateEnabled, resources.GetString("cbPrimRateEnabled.HelpString"));
            this.helpProvider.SetShowHelp(this.cbPrimRateEnabled, ((bool)(resources.GetObject("cbPrimRateEnabled.ShowHelp"))));
            // 
            // lblStatLastUnsolTime
            // 
            resources.ApplyResources(this.lblStatLastUnsolTime, "lblStatLastUnsolTime");
            this.helpProvider.SetHelpKeyword(this.lblStatLastUnsolTime, resources.GetString("lblStatLastUnsolTime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatLastUnsolTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatLastUnsolTime.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblStatLastUnsolTime, resources.GetString("lblStatLastUnsolTime.HelpString"));
            this.helpProvider.SetShowHelp(this.lblStatLastUnsolTime, ((bool)(resources.GetObject("lblStatLastUnsolTime.ShowHelp"))));
            // 
            // txtStatLastUnsolTime
            // 
            resources.ApplyResources(this.txtStatLastUnsolTime, "txtStatLastUnsolTime");
            this.helpProvider.SetHelpKeyword(this.txtStatLastUnsolTime, resources.GetString("txtStatLastUnsolTime.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatLastUnsolTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatLastUnsolTime.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtStatLastUnsolTime, resources.GetString("txtStatLastUnsolTime.HelpString"));
            this.helpProvider.SetShowHelp(this.txtStatLastUnsolTime, ((bool)(resources.GetObject("txtStatLastUnsolTime.ShowHelp"))));
            // 
            // lblStatUnsolicited
            // 
            resources.ApplyResources(this.lblStatUnsolicited, "lblStatUnsolicited");
            this.helpProvider.SetHelpKeyword(this.lblStatUnsolicited, resources.GetString("lblStatUnsolicited.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStatUnsolicited, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStatUnsolicited.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblStatUnsolicited, resources.GetString("lblStatUnsolicited.HelpString"));
            this.helpProvider.SetShowHelp(this.lblStatUnsolicited, ((bool)(resources.GetObject("lblStatUnsolicited.ShowHelp"))));
            // 
            // txtStatUnsolicited
            // 
            resources.ApplyResources(this.txtStatUnsolicited, "txtStatUnsolicited");
            this.helpProvider.SetHelpKeyword(this.txtStatUnsolicited, resources.GetString("txtStatUnsolicited.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatUnsolicited, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatUnsolicited.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtStatUnsolicited, resources.GetString("txtStatUnsolicited.HelpString"));
            this.helpProvider.SetShowHelp(this.txtStatUnsolicited, ((bool)(resources.GetObject("txtStatUnsolicited.ShowHelp"))));
            // 
            // collapsiblePanelStatistics
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelStatistics, resources.GetString("collapsiblePanelStatistics.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelStatistics, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelStatistics.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelStatistics, resources.GetString("collapsiblePanelStatistics.HelpString"));
            // 
            // collapsiblePanelStatistics.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelStatistics.PanelContainer, resources.GetString("collapsiblePanelStatistics.PanelContainer.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelStatistics.PanelContainer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelStatistics.PanelContainer.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelStatistics.PanelContainer, resources.GetString("collapsiblePanelStatistics.PanelContainer.HelpString"));
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelStatistics.PanelContainer.ShowHelp"))));
            this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics, ((bool)(resources.GetObject("collapsiblePanelStatistics.ShowHelp"))));
            // 
            // gbStatistics
            // 
            resources.ApplyResources(this.gbStatistics, "gbStatistics");
            this.helpProvider.SetHelpKeyword(this.gbStatistics, resources.GetString("gbStatistics.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbStatistics, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbStatistics.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbStatistics, resources.GetString("gbStatistics.HelpString"));
            this.helpProvider.SetShowHelp(this.gbStatistics, ((bool)(resources.GetObject("gbStatistics.ShowHelp"))));
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.helpProvider.SetHelpKeyword(this.splitContainer, resources.GetString("splitContainer.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitContainer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitContainer.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.splitContainer, resources.GetString("splitContainer.HelpString"));
            this.helpProvider.SetShowHelp(this.splitContainer, ((bool)(resources.GetObject("splitContainer.ShowHelp"))));
            // 
            // cbLogWrites
            // 
            resources.ApplyResources(this.cbLogWrites, "cbLogWrites");
            this.helpProvider.SetHelpKeyword(this.cbLogWrites, resources.GetString("cbLogWrites.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbLogWrites, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbLogWrites.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbLogWrites, resources.GetString("cbLogWrites.HelpString"));
            this.helpProvider.SetShowHelp(this.cbLogWrites, ((bool)(resources.GetObject("cbLogWrites.ShowHelp"))));
            // 
            // cbLogReads
            // 
            resources.ApplyResources(this.cbLogReads, "cbLogReads");
            this.helpProvider.SetHelpKeyword(this.cbLogReads, resources.GetString("cbLogReads.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cbLogReads, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cbLogReads.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cbLogReads, resources.GetString("cbLogReads.HelpString"));
            this.helpProvider.SetShowHelp(this.cbLogReads, ((bool)(resources.GetObject("cbLogReads.ShowHelp"))));
            // 
            // txtStatDemandedFragments
            // 
            resources.ApplyResources(this.txtStatDemandedFragments, "txtStatDemandedFragments");
            this.helpProvider.SetHelpKeyword(this.txtStatDemandedFragments, resources.GetString("txtStatDemandedFragments.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStatDemandedFragments, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStatDemandedFragments.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtStatDemandedFragments, resources.GetString("txtStatDemandedFragments.HelpString"));
            this.helpProvider.SetShowHelp(this.txtStatDemandedFragments, ((bool)(resources.GetObject("txtStatDemandedFragments.ShowHelp"))));
            // 
            // splitPanel1
            // 
            resources.ApplyResources(this.splitPanel1, "splitPanel1");
            this.splitPanel1.Controls.Add(this.gbAddress);
            this.helpProvider.SetHelpKeyword(this.splitPanel1, resources.GetString("splitPanel1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitPanel1.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.splitPanel1, resources.GetString("splitPanel1.HelpString"));
            this.helpProvider.SetShowHelp(this.splitPanel1, ((bool)(resources.GetObject("splitPanel1.ShowHelp"))));
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 155);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -185);
            this.splitPanel1.Controls.SetChildIndex(this.gbAddress, 0);
            // 
            // splitPanel2
            // 
            resources.ApplyResources(this.splitPanel2, "splitPanel2");
            this.splitPanel2.Controls.Add(this.gbQueueLoad);
            this.helpProvider.SetHelpKeyword(this.splitPanel2, resources.GetString("splitPanel2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splitPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splitPanel2.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.splitPanel2, resources.GetString("splitPanel2.HelpString"));
            this.helpProvider.SetShowHelp(this.splitPanel2, ((bool)(resources.GetObject("splitPanel2.ShowHelp"))));
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07356609F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 185);
            this.splitPanel2.Controls.SetChildIndex(this.gbLogging, 0);
            this.splitPanel2.Controls.SetChildIndex(this.gbOtherSettings, 0);
            this.splitPanel2.Controls.SetChildIndex(this.gbStatistics, 0);
            this.splitPanel2.Controls.SetChildIndex(this.gbPolling, 0);
            this.splitPanel2.Controls.SetChildIndex(this.gbQueueLoad, 0);
            // 
            // pnlBase
            // 
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.helpProvider.SetHelpKeyword(this.pnlBase, resources.GetString("pnlBase.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.pnlBase, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlBase.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.pnlBase, resources.GetString("pnlBase.HelpString"));
            this.helpProvider.SetShowHelp(this.pnlBase, ((bool)(resources.GetObject("pnlBase.ShowHelp"))));
            // 
            // collapsiblePanelQueueLoadCharts
            // 
            resources.ApplyResources(this.collapsiblePanelQueueLoadCharts, "collapsiblePanelQueueLoadCharts");
            this.collapsiblePanelQueueLoadCharts.AnimationFrames = 0;
            this.collapsiblePanelQueueLoadCharts.AnimationInterval = 0;
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelQueueLoadCharts, resources.GetString("collapsiblePanelQueueLoadCharts.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelQueueLoadCharts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelQueueLoadCharts.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelQueueLoadCharts, resources.GetString("collapsiblePanelQueueLoadCharts.HelpString"));
            this.collapsiblePanelQueueLoadCharts.IsExpanded = false;
            this.collapsiblePanelQueueLoadCharts.Name = "collapsiblePanelQueueLoadCharts";
            this.collapsiblePanelQueueLoadCharts.OwnerBoundsCache = new System.Drawing.Rectangle(13, 20, 782, 297);
            // 
            // collapsiblePanelQueueLoadCharts.PanelContainer
            // 
            resources.ApplyResources(this.collapsiblePanelQueueLoadCharts.PanelContainer, "collapsiblePanelQueueLoadCharts.PanelContainer");
            this.collapsiblePanelQueueLoadCharts.PanelContainer.Controls.Add(this.chartViewUpper);
            this.collapsiblePanelQueueLoadCharts.PanelContainer.Controls.Add(this.chartViewLower);
            this.helpProvider.SetHelpKeyword(this.collapsiblePanelQueueLoadCharts.PanelContainer, resources.GetString("collapsiblePanelQueueLoadCharts.PanelContainer.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.collapsiblePanelQueueLoadCharts.PanelContainer, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("collapsiblePanelQueueLoadCharts.PanelContainer.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.collapsiblePanelQueueLoadCharts.PanelContainer, resources.GetString("collapsiblePanelQueueLoadCharts.PanelContainer.HelpString"));
            this.helpProvider.SetShowHelp(this.collapsiblePanelQueueLoadCharts.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelQueueLoadCharts.PanelContainer.ShowHelp"))));
            this.collapsiblePanelQueueLoadCharts.ShowHeaderLine = false;
            this.helpProvider.SetShowHelp(this.collapsiblePanelQueueLoadCharts, ((bool)(resources.GetObject("collapsiblePanelQueueLoadCharts.ShowHelp"))));
            // 
            // chartViewUpper
            // 
            resources.ApplyResources(this.chartViewUpper, "chartViewUpper");
            this.chartViewUpper.AreaDesign = cartesianArea1;
            categoricalAxis1.GapLength = 0D;
            categoricalAxis1.IsPrimary = true;
            categoricalAxis1.LabelInterval = 10;
            categoricalAxis1.PlotMode = Telerik.Charting.AxisPlotMode.OnTicks;
            categoricalAxis1.ShowLabels = false;
            categoricalAxis1.Title = "Alarm ID";
            linearAxis1.AxisType = Telerik.Charting.AxisType.Second;
            linearAxis1.ClipLabels = false;
            linearAxis1.IsPrimary = true;
            linearAxis1.MajorStep = 5D;
            linearAxis1.Maximum = 20D;
            linearAxis1.Minimum = 0D;
            linearAxis1.ShowLabels = false;
            linearAxis1.TickOrigin = null;
            linearAxis1.TickWidth = 1F;
            this.chartViewUpper.Axes.AddRange(new Telerik.WinControls.UI.Axis[] {
            categoricalAxis1,
            linearAxis1});
            this.helpProvider.SetHelpKeyword(this.chartViewUpper, resources.GetString("chartViewUpper.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.chartViewUpper, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chartViewUpper.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.chartViewUpper, resources.GetString("chartViewUpper.HelpString"));
            this.chartViewUpper.Name = "chartViewUpper";
            this.chartViewUpper.ShowGrid = false;
            this.helpProvider.SetShowHelp(this.chartViewUpper, ((bool)(resources.GetObject("chartViewUpper.ShowHelp"))));
            this.chartViewUpper.LabelFormatting += new Telerik.WinControls.UI.ChartViewLabelFormattingEventHandler(this.radChartView1_LabelFormatting);
            // 
            // chartViewLower
            // 
            resources.ApplyResources(this.chartViewLower, "chartViewLower");
            this.chartViewLower.AreaDesign = cartesianArea2;
            categoricalAxis2.GapLength = 0D;
            categoricalAxis2.IsPrimary = true;
            categoricalAxis2.LabelInterval = 10;
            categoricalAxis2.PlotMode = Telerik.Charting.AxisPlotMode.OnTicks;
            categoricalAxis2.ShowLabels = false;
            categoricalAxis2.Title = "Alarm ID";
            linearAxis2.AxisType = Telerik.Charting.AxisType.Second;
            linearAxis2.ClipLabels = false;
            linearAxis2.IsPrimary = true;
            linearAxis2.MajorStep = 5D;
            linearAxis2.Maximum = 20D;
            linearAxis2.Minimum = 0D;
            linearAxis2.ShowLabels = false;
            linearAxis2.TickOrigin = null;
            linearAxis2.TickWidth = 1F;
            this.chartViewLower.Axes.AddRange(new Telerik.WinControls.UI.Axis[] {
            categoricalAxis2,
            linearAxis2});
            this.helpProvider.SetHelpKeyword(this.chartViewLower, resources.GetString("chartViewLower.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.chartViewLower, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chartViewLower.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.chartViewLower, resources.GetString("chartViewLower.HelpString"));
            this.chartViewLower.Name = "chartViewLower";
            this.chartViewLower.ShowGrid = false;
            this.helpProvider.SetShowHelp(this.chartViewLower, ((bool)(resources.GetObject("chartViewLower.ShowHelp"))));
            this.chartViewLower.LabelFormatting += new Telerik.WinControls.UI.ChartViewLabelFormattingEventHandler(this.radChartView2_LabelFormatting);
            // 
            // gbAddress
            // 
            resources.ApplyResources(this.gbAddress, "gbAddress");
            this.gbAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbAddress.Controls.Add(this.spinEditorUpperWord);
            this.gbAddress.Controls.Add(this.lblUpperWord);
            this.gbAddress.Controls.Add(this.lblStartId);
            this.gbAddress.Controls.Add(this.spinEditorStartId);
            this.gbAddress.Controls.Add(this.lblEndId);
            this.gbAddress.Controls.Add(this.txtEndId);
            this.gbAddress.Controls.Add(this.lblLen);
            this.gbAddress.Controls.Add(this.spinEditorLen);
            this.helpProvider.SetHelpKeyword(this.gbAddress, resources.GetString("gbAddress.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbAddress, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbAddress.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbAddress, resources.GetString("gbAddress.HelpString"));
            this.gbAddress.Name = "gbAddress";
            this.helpProvider.SetShowHelp(this.gbAddress, ((bool)(resources.GetObject("gbAddress.ShowHelp"))));
            // 
            // spinEditorUpperWord
            // 
            resources.ApplyResources(this.spinEditorUpperWord, "spinEditorUpperWord");
            this.helpProvider.SetHelpKeyword(this.spinEditorUpperWord, resources.GetString("spinEditorUpperWord.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorUpperWord, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorUpperWord.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorUpperWord, resources.GetString("spinEditorUpperWord.HelpString"));
            this.spinEditorUpperWord.Hexadecimal = true;
            this.spinEditorUpperWord.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorUpperWord.Name = "spinEditorUpperWord";
            this.helpProvider.SetShowHelp(this.spinEditorUpperWord, ((bool)(resources.GetObject("spinEditorUpperWord.ShowHelp"))));
            this.spinEditorUpperWord.TabStop = false;
            this.spinEditorUpperWord.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorUpperWord_ValueChanging);
            this.spinEditorUpperWord.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblUpperWord
            // 
            resources.ApplyResources(this.lblUpperWord, "lblUpperWord");
            this.helpProvider.SetHelpKeyword(this.lblUpperWord, resources.GetString("lblUpperWord.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblUpperWord, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblUpperWord.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblUpperWord, resources.GetString("lblUpperWord.HelpString"));
            this.lblUpperWord.Name = "lblUpperWord";
            this.helpProvider.SetShowHelp(this.lblUpperWord, ((bool)(resources.GetObject("lblUpperWord.ShowHelp"))));
            this.lblUpperWord.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblStartId
            // 
            resources.ApplyResources(this.lblStartId, "lblStartId");
            this.helpProvider.SetHelpKeyword(this.lblStartId, resources.GetString("lblStartId.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblStartId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStartId.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblStartId, resources.GetString("lblStartId.HelpString"));
            this.lblStartId.Name = "lblStartId";
            this.helpProvider.SetShowHelp(this.lblStartId, ((bool)(resources.GetObject("lblStartId.ShowHelp"))));
            this.lblStartId.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorStartId
            // 
            resources.ApplyResources(this.spinEditorStartId, "spinEditorStartId");
            this.helpProvider.SetHelpKeyword(this.spinEditorStartId, resources.GetString("spinEditorStartId.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorStartId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorStartId.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorStartId, resources.GetString("spinEditorStartId.HelpString"));
            this.spinEditorStartId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorStartId.Name = "spinEditorStartId";
            this.helpProvider.SetShowHelp(this.spinEditorStartId, ((bool)(resources.GetObject("spinEditorStartId.ShowHelp"))));
            this.spinEditorStartId.TabStop = false;
            this.spinEditorStartId.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorStartId_ValueChanging);
            this.spinEditorStartId.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // lblEndId
            // 
            resources.ApplyResources(this.lblEndId, "lblEndId");
            this.helpProvider.SetHelpKeyword(this.lblEndId, resources.GetString("lblEndId.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblEndId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblEndId.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblEndId, resources.GetString("lblEndId.HelpString"));
            this.lblEndId.Name = "lblEndId";
            this.helpProvider.SetShowHelp(this.lblEndId, ((bool)(resources.GetObject("lblEndId.ShowHelp"))));
            this.lblEndId.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // txtEndId
            // 
            resources.ApplyResources(this.txtEndId, "txtEndId");
            this.helpProvider.SetHelpKeyword(this.txtEndId, resources.GetString("txtEndId.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtEndId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtEndId.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtEndId, resources.GetString("txtEndId.HelpString"));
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
            this.helpProvider.SetHelpString(this.lblLen, resources.GetString("lblLen.HelpString"));
            this.lblLen.Name = "lblLen";
            this.helpProvider.SetShowHelp(this.lblLen, ((bool)(resources.GetObject("lblLen.ShowHelp"))));
            this.lblLen.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
            // 
            // spinEditorLen
            // 
            resources.ApplyResources(this.spinEditorLen, "spinEditorLen");
            this.helpProvider.SetHelpKeyword(this.spinEditorLen, resources.GetString("spinEditorLen.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.spinEditorLen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorLen.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.spinEditorLen, resources.GetString("spinEditorLen.HelpString"));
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
            resources.ApplyResources(this.gbQueueLoad, "gbQueueLoad");
            this.gbQueueLoad.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbQueueLoad.Controls.Add(this.collapsiblePanelQueueLoadCharts);
            this.helpProvider.SetHelpKeyword(this.gbQueueLoad, resources.GetString("gbQueueLoad.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.gbQueueLoad, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("gbQueueLoad.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.gbQueueLoad, resources.GetString("gbQueueLoad.HelpString"));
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
            // CFormDataBlockCfg_Alarm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Name = "CFormDataBlockCfg_Alarm";
            this.RootElement.ApplyShapeToControl = true;
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_Alarm_FormClosed);
            this.Load += new System.EventHandler(this.FormDataBlockCfg_Alarm_Load);
            this.Enter += new System.EventHandler(this.FormDataBlockCfg_Alarm_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPolling)).EndInit();
            this.gbPolling.ResumeLayout(false);
            this.gbPolling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbOtherSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogging)).EndInit();
            this.gbLogging.ResumeLayout(false);
            this.gbLogging.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccessTimeEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorSecRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPrimRateEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatLastUnsolTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
            this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
            this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
            this.gbStatistics.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbLogWrites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.collapsiblePanelQueueLoadCharts.PanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelQueueLoadCharts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartViewUpper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartViewLower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbAddress)).EndInit();
            this.gbAddress.ResumeLayout(false);
            this.gbAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorUpperWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpperWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStartId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorStartId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEndId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorLen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbQueueLoad)).EndInit();
            this.gbQueueLoad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region Nested types
        /// <summary>
        /// This returns itself for every format type and writes each value in hexadecimal, for
        /// example 26 as "1A".
        /// </summary>
        public class CMyFormatProvider : IFormatProvider, ICustomFormatter
        {
            /// <summary>
            /// Returning itself for every requested type lets it also answer as its own
            /// ICustomFormatter, so String.Format routes each value to Format.
            /// </summary>
            public object GetFormat(Type formatType)
            {
                return this;
            }

            /// <summary>
            /// The format string and provider arguments are ignored, so every value comes out as
            /// hexadecimal with no prefix or padding.
            /// </summary>
            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                // Only boxed int arguments can be formatted here. Any other type fails at this
                // cast.
                int value = (int)arg;
                // {0:X} uses upper-case digits, so 171 becomes "AB".
                return String.Format("{0:X}", value);
            }
        }
        #endregion
    }
}
