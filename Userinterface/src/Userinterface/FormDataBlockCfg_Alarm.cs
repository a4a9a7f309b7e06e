/*
 * Edits the addressing of an alarm data block and shows its queue load as bar charts. Initialize
 * copies the upper word, start ID and length from the data block into the editors. Each user edit
 * is validated by the data block before it is accepted, and the end ID is then redisplayed in hex
 * or decimal according to the channel. DataBlock_PropertyValueChanged copies model changes back
 * into the editors, and the shared initialization flag keeps the ValueChanging handlers from
 * validating those writes. While the queue-load panel is expanded, a timer queues ReadQueueLoad
 * requests on the parent, and ProcessStatisticsObject unpacks the returned words into two binding
 * lists that Load bound to the charts.
 */
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.Charting;
using Telerik.WinControls;
using Telerik.WinControls.Styles;
using Telerik.WinControls.UI;

namespace Userinterface
{
	/// <summary>
	/// Builds on FormDataBlockCfg_Common and reuses its polling, logging and statistics controls.
	/// Initialize disables or relabels several of them for alarm blocks.
	/// </summary>
	public class FormDataBlockCfg_Alarm : FormDataBlockCfg_Common
	{
		/// <summary>
		/// Formats category axis labels (alarm IDs) as uppercase hex without a prefix, e.g. 255
		/// becomes "FF". Format casts arg to int, so it assumes every label value it receives is an
		/// int.
		/// </summary>
		public class MyFormatProvider : IFormatProvider, ICustomFormatter
		{
			/// <summary>
			/// Returns the same object for any requested type, so the chart uses this instance as
			/// the formatter as well.
			/// </summary>
			public object GetFormat(Type formatType)
			{
				return this;
			}
			public string Format(string format, object arg, IFormatProvider formatProvider)
			{
				int num = (int)arg;
				// The X specifier writes uppercase hex with no leading zeros, so 4096 becomes
				// "1000".
				return string.Format("{0:X}", num);
			}
		}
		private const double QUEUE_CHART_GAP = 0.1;
		private const int QUEUE_CHART_X_LABEL_INTERVAL = 5;
		/// <summary>
		/// Holds the points for chartViewUpper. Its Current and Max series both bind to this one
		/// list, so replacing one entry updates both bars for that alarm ID.
		/// </summary>
		private BindingList<QueueLoadObject> chartDataSourceUpper;
		/// <summary>
		/// Holds the points for chartViewLower, used only when the queue-load read returns more
		/// than 25 words.
		/// </summary>
		private BindingList<QueueLoadObject> chartDataSourceLower;
		private IContainer components;
		private RadGroupBox groupBoxAddress;
		private System.Windows.Forms.Timer timerWatch;
		private RadLabel radLabelStartIdx;
		private RadSpinEditor spinEditorStartId;
		private RadLabel radLabelEndIdx;
		private RadTextBox textBoxEndId;
		private RadLabel radLabelLen;
		private RadSpinEditor spinEditorLen;
		private RadSpinEditor spinEditorUpperWord;
		private RadLabel radLabel2;
		private RadGroupBox groupBoxQueueLoad;
		private RadCollapsiblePanel collapsiblePanelQueueLoadCharts;
		private RadChartView chartViewUpper;
		private RadChartView chartViewLower;
		private System.Windows.Forms.Timer timerQueueLoadChart;
		/// <summary>
		/// Builds the controls but passes no parent, logger or tree node to the base. The other
		/// constructor is the one that supplies them.
		/// </summary>
		public FormDataBlockCfg_Alarm()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Passes the owning main form, logger and tree node to the base, which later uses them for
		/// error messages and request queues.
		/// </summary>
		public FormDataBlockCfg_Alarm(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode) : base(parent, logger, objectTreeViewNode)
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Configures both charts the same way. Each gets two bar series over one shared list:
		/// Current is plotted from the low byte and Max from the high byte, with the alarm ID as
		/// the category. The binding lists exist only after this handler runs.
		/// </summary>
		private void FormDataBlockCfg_Alarm_Load(object sender, EventArgs e)
		{
			CartesianSeries cartesianSeries = null;
			cartesianSeries = new BarSeries();
			CartesianSeries cartesianSeries2 = null;
			cartesianSeries2 = new BarSeries();
			// Axes[0] and Axes[1] are the axes added in InitializeComponent in that order. The as
			// casts give null if that order changes, and the next line would then throw.
			CategoricalAxis categoricalAxis = (this.chartViewUpper.Axes[0] as CategoricalAxis);
			categoricalAxis.PlotMode = AxisPlotMode.OnTicksPadded;
			// Only every 5th category gets a label, so 25 alarm IDs show 5 labels.
			categoricalAxis.LabelInterval = 5;
			categoricalAxis.LabelFitMode = AxisLabelFitMode.Rotate;
			// A 310 degree rotation tilts the labels so that longer hex IDs still fit under narrow
			// bars.
			categoricalAxis.LabelRotationAngle = 310.0;
			categoricalAxis.ShowLabels = true;
			categoricalAxis.LastLabelVisibility = AxisLastLabelVisibility.Visible;
			categoricalAxis.GapLength = 0.1;
			categoricalAxis.Title = null;
			// Axis labels use hex through MyFormatProvider whatever TCPAlarmIDFormatNum says,
			// unlike the start and end ID fields, which switch between hex and decimal.
			categoricalAxis.LabelFormatProvider = new FormDataBlockCfg_Alarm.MyFormatProvider();
			LinearAxis linearAxis = (this.chartViewUpper.Axes[1] as LinearAxis);
			linearAxis.AxisType = AxisType.Second;
			linearAxis.ShowLabels = false;
			linearAxis.DesiredTickCount = 0;
			linearAxis.Title = "Current";
			linearAxis.MajorStep = 10.0;
			cartesianSeries.HorizontalAxis = categoricalAxis;
			cartesianSeries.VerticalAxis = linearAxis;
			this.chartDataSourceUpper = new BindingList<QueueLoadObject>();
			// The series keep a reference to this list instance. ProcessStatisticsObject must
			// change this list in place rather than assign a new one, or the bars stop updating.
			cartesianSeries.DataSource = this.chartDataSourceUpper;
			// These strings must match the QueueLoadObject property names exactly, because the
			// series resolve them by name.
			cartesianSeries.ValueMember = "QueueLoadCurrent";
			cartesianSeries.CategoryMember = "AlarmID";
			cartesianSeries.ShowLabels = true;
			cartesianSeries.LegendTitle = "Current";
			cartesianSeries2.DataSource = this.chartDataSourceUpper;
			cartesianSeries2.ValueMember = "QueueLoadMax";
			cartesianSeries2.CategoryMember = "AlarmID";
			cartesianSeries2.ShowLabels = true;
			cartesianSeries2.LegendTitle = "Max";
			this.chartViewUpper.Series.Add(cartesianSeries);
			this.chartViewUpper.Series.Add(cartesianSeries2);
			this.chartViewUpper.LabelFormatting += new ChartViewLabelFormattingEventHandler(this.radChartView1_LabelFormatting);
			this.chartViewUpper.ShowLegend = true;
			this.chartViewUpper.ChartElement.LegendPosition = LegendPosition.Float;
			// The legend floats at a fixed 45 px above the chart's bottom edge. The offset is
			// computed once from the height at load time.
			this.chartViewUpper.ChartElement.LegendOffset = new System.Drawing.Point(0, this.chartViewUpper.Height - 45);
			// The lower chart repeats the upper chart's setup, with its own axes and its own list.
			CartesianSeries cartesianSeries3 = null;
			cartesianSeries3 = new BarSeries();
			CartesianSeries cartesianSeries4 = null;
			cartesianSeries4 = new BarSeries();
			CategoricalAxis categoricalAxis2 = (this.chartViewLower.Axes[0] as CategoricalAxis);
			categoricalAxis2.PlotMode = AxisPlotMode.OnTicksPadded;
			categoricalAxis2.LabelInterval = 5;
			categoricalAxis2.LabelFitMode = AxisLabelFitMode.Rotate;
			categoricalAxis2.LabelRotationAngle = 310.0;
			categoricalAxis2.ShowLabels = true;
			categoricalAxis2.LastLabelVisibility = AxisLastLabelVisibility.Visible;
			categoricalAxis2.GapLength = 0.1;
			categoricalAxis2.Title = null;
			categoricalAxis2.LabelFormatProvider = new FormDataBlockCfg_Alarm.MyFormatProvider();
			LinearAxis linearAxis2 = (this.chartViewLower.Axes[1] as LinearAxis);
			linearAxis2.AxisType = AxisType.Second;
			linearAxis2.ShowLabels = false;
			linearAxis2.DesiredTickCount = 0;
			linearAxis2.Title = "Current";
			linearAxis2.MajorStep = 10.0;
			cartesianSeries3.HorizontalAxis = categoricalAxis2;
			cartesianSeries3.VerticalAxis = linearAxis2;
			this.chartDataSourceLower = new BindingList<QueueLoadObject>();
			cartesianSeries3.DataSource = this.chartDataSourceLower;
			cartesianSeries3.ValueMember = "QueueLoadCurrent";
			cartesianSeries3.CategoryMember = "AlarmID";
			cartesianSeries3.ShowLabels = true;
			cartesianSeries3.LegendTitle = "Current";
			cartesianSeries4.DataSource = this.chartDataSourceLower;
			cartesianSeries4.ValueMember = "QueueLoadMax";
			cartesianSeries4.CategoryMember = "AlarmID";
			cartesianSeries4.ShowLabels = true;
			cartesianSeries4.LegendTitle = "Max";
			this.chartViewLower.Series.Add(cartesianSeries3);
			this.chartViewLower.Series.Add(cartesianSeries4);
			this.chartViewLower.LabelFormatting += new ChartViewLabelFormattingEventHandler(this.radChartView2_LabelFormatting);
			// The tick handler is attached here rather than in InitializeComponent, so the timer
			// can only queue reads after Load.
			this.timerQueueLoadChart.Tick += new EventHandler(this.timerQueueLoadChart_Tick);
			// These handlers keep the queue-load group placed below the statistics group and sized
			// to its panel. They also start and stop polling when the panel expands or collapses.
			this.groupBoxStatistics.SizeChanged += new EventHandler(this.groupBoxStatistics_SizeChanged);
			this.collapsiblePanelQueueLoadCharts.SizeChanged += new EventHandler(this.collapsiblePanelQueueLoadCharts_SizeChanged);
			this.collapsiblePanelQueueLoadCharts.Expanded += new EventHandler(this.collapsiblePanelQueueLoadCharts_Expanded);
			this.collapsiblePanelQueueLoadCharts.Collapsed += new EventHandler(this.collapsiblePanelQueueLoadCharts_Collapsed);
		}
		private void FormDataBlockCfg_Alarm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Detaches from the data block so a closed form no longer receives property-change
			// callbacks.
			this.dataBlock.PropertyValueChanged -= new S7AClassLibrary.PropertyValueChangedEventHandler(this.DataBlock_PropertyValueChanged);
		}
		private void FormDataBlockCfg_Alarm_Enter(object sender, EventArgs e)
		{
			// Re-reads the start and end IDs each time the form gains focus, since the channel's
			// ID format may have changed elsewhere.
			this.InitializeAlarmIDStartAndEndAddressField();
		}
		/// <summary>
		/// The cast runs after base.Initialize, and this code relies on it to provide
		/// this.dataBlock. A null block reaches the else branch. A block of another type throws in
		/// the cast, and the catch block handles it.
		/// </summary>
		public override void Initialize(uint dataBlockID)
		{
			try
			{
				base.Initialize(dataBlockID);
				CS7ADataBlock_Alarm cS7ADataBlock_Alarm = (CS7ADataBlock_Alarm)this.dataBlock;
				if (cS7ADataBlock_Alarm != null)
				{
					// The initialization flag silences the ValueChanging handlers while the stored
					// values are loaded into the editors. The finally block clears it even if
					// loading throws.
					this.initialization = true;
					this.spinEditorUpperWord.Value = (decimal)cS7ADataBlock_Alarm.EventIdUpperWordNum;
					// The read-only end ID box takes the colour held in hintergrundFarbe.
					this.textBoxEndId.TextBoxElement.BackColor = this.hintergrundFarbe;
					this.spinEditorLen.Value = (decimal)cS7ADataBlock_Alarm.Length;
					this.InitializeAlarmIDStartAndEndAddressField();
					// Alarm blocks are not polled, so read and write logging and the polling rates
					// are switched off, and both settings groups are disabled.
					this.checkBoxLogReads.Enabled = false;
					this.checkBoxLogWrites.Enabled = false;
					this.checkBoxPrimRateEnabled.CheckState = CheckState.Unchecked;
					this.checkBoxSecRateEnabled.CheckState = CheckState.Unchecked;
					this.checkBoxAccessTimeEnabled.CheckState = CheckState.Unchecked;
					this.groupBoxPolling.Enabled = false;
					this.groupBoxOtherSettings.Enabled = false;
					// ProcessStatisticsObject fills the boxes next to these labels with the alarm
					// count and the last alarm time.
					this.lblStatUnsolicited.Text = "Rec. Alarms:";
					this.lblStatLastUnsolTime.Text = "Last Alarm:";
					// Removing the handler before adding it keeps one subscription when Initialize
					// runs more than once for the same form.
					this.dataBlock.PropertyValueChanged -= new S7AClassLibrary.PropertyValueChangedEventHandler(this.DataBlock_PropertyValueChanged);
					this.dataBlock.PropertyValueChanged += new S7AClassLibrary.PropertyValueChangedEventHandler(this.DataBlock_PropertyValueChanged);
				}
				else
				{
					RadMessageBox.Show(this, "FormDataBlockCfg_Alarm::Initialize: dataBlock == null", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
				}
			}
			catch (Exception ex)
			{
				this.logger.LogException(ex);
				RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Alarm::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				this.initialization = false;
			}
		}
		/// <summary>
		/// These overrides give the base class this form's split container: splitPanel1 holds the
		/// address group and splitPanel2 holds the queue-load group.
		/// </summary>
		public override RadSplitContainer SplitContainer
		{
			get
			{
				return this.radSplitContainer1;
			}
		}
		public override SplitPanel SplitPanelUpper
		{
			get
			{
				return this.splitPanel1;
			}
		}
		public override SplitPanel SplitPanelLower
		{
			get
			{
				return this.splitPanel2;
			}
		}
		/// <summary>
		/// Called from Initialize and from Enter. It does nothing unless the block's device has an
		/// alarm channel, so start and end keep their old values in that case.
		/// </summary>
		private void InitializeAlarmIDStartAndEndAddressField()
		{
			CS7ADataBlock_Alarm cS7ADataBlock_Alarm = (CS7ADataBlock_Alarm)this.dataBlock;
			if (cS7ADataBlock_Alarm != null && this.dataBlock.Device != null && this.dataBlock.Device.Channel != null && this.dataBlock.Device.Channel is CS7AChannel_Alarm)
			{
				this.spinEditorStartId.Value = (decimal)cS7ADataBlock_Alarm.StartAddressNum;
				// TCPAlarmIDFormatNum == 1 selects hexadecimal display for the start ID. Any other
				// value shows decimal. DisplayAlarmEndID applies the same rule so start and end
				// match.
				if ((this.dataBlock.Device.Channel as CS7AChannel_Alarm).TCPAlarmIDFormatNum == 1)
				{
					this.spinEditorStartId.Hexadecimal = true;
				}
				else
				{
					this.spinEditorStartId.Hexadecimal = false;
				}
				this.DisplayAlarmEndID(cS7ADataBlock_Alarm);
			}
		}
		/// <summary>
		/// The parameter has the same name as the field. The channel check reads the field, and the
		/// end value comes from the parameter. Both callers pass the same object.
		/// </summary>
		private void DisplayAlarmEndID(CS7ADataBlock_Alarm dataBlock)
		{
			// Nothing is displayed unless the device's channel is an alarm channel, so the end ID
			// box keeps its previous text in that case.
			if (this.dataBlock.Device != null && this.dataBlock.Device.Channel != null && this.dataBlock.Device.Channel is CS7AChannel_Alarm)
			{
				if ((this.dataBlock.Device.Channel as CS7AChannel_Alarm).TCPAlarmIDFormatNum == 1)
				{
					// For EndAddressNum 300, hex gives "12C" and decimal gives "300".
					this.textBoxEndId.Text = string.Format("{0:X}", dataBlock.EndAddressNum);
					return;
				}
				this.textBoxEndId.Text = string.Format("{0:d}", dataBlock.EndAddressNum);
			}
		}
		/// <summary>
		/// Compares the changed property's name against four lambda-derived names. Any other
		/// property is ignored, and the handler always returns true.
		/// </summary>
		private bool DataBlock_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
		{
			CS7ADataBlock_Alarm cS7ADataBlock_Alarm = (CS7ADataBlock_Alarm)this.dataBlock;
			// The initialization flag stays set while the editors are written, so the
			// ValueChanging handlers skip validation for values that came from the data block
			// itself. Without it each update would be validated again and could open error boxes.
			this.initialization = true;
			if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => cS7ADataBlock_Alarm.EventIdUpperWordNum))
			{
				this.spinEditorUpperWord.Value = (decimal)cS7ADataBlock_Alarm.EventIdUpperWordNum;
			}
			else
			{
				if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => cS7ADataBlock_Alarm.StartAddressNum))
				{
					this.spinEditorStartId.Value = (decimal)cS7ADataBlock_Alarm.StartAddressNum;
				}
				else
				{
					if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => cS7ADataBlock_Alarm.EndAddressNum))
					{
						// This branch shows EndAddressStr as it is, while DisplayAlarmEndID
						// formats EndAddressNum itself.
						this.textBoxEndId.Text = cS7ADataBlock_Alarm.EndAddressStr;
					}
					else
					{
						if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => cS7ADataBlock_Alarm.Length))
						{
							this.spinEditorLen.Value = (decimal)cS7ADataBlock_Alarm.Length;
						}
					}
				}
			}
			this.initialization = false;
			return true;
		}
		/// <summary>
		/// Checks a new upper-word value with the data block before the spin editor accepts it.
		/// </summary>
		private void spinEditorUpperWord_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			int num = 0;
			try
			{
				if (!this.initialization)
				{
					CS7ADataBlock_Alarm cS7ADataBlock_Alarm = (CS7ADataBlock_Alarm)this.dataBlock;
					CS7AObjectBase currentObject = this.GetCurrentObject();
					num = Convert.ToInt32(e.NewValue);
					// Passing true to ValidatePropertyValue asks the driver to check the value.
					// When exactly one property is in error, the driver's own message is shown.
					// Otherwise a generic text is shown. In both cases e.Cancel keeps the editor
					// at its old value.
					if (!this.dataBlock.ValidatePropertyValue<int>(true, () => cS7ADataBlock_Alarm.EventIdUpperWordNum, num))
					{
						if (this.dataBlock.PropertiesWithErrors.Count == 1)
						{
							this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);
							RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							RadMessageBox.Show(this, "Upper Word Alarm ID is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						}
						// Cancelling the event leaves the editor at its previous value, so the
						// editor and the data block stay the same.
						e.Cancel = true;
					}
				}
			}
			catch (Exception ex)
			{
				this.logger.LogException(ex);
				RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Alarm::spinEditorStartId_ValueChanging", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		/// <summary>
		/// Validates a new start ID the same way as the upper word. On success it also refreshes
		/// the end ID, which moves with the start.
		/// </summary>
		private void spinEditorStartId_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			int num = 0;
			try
			{
				if (!this.initialization)
				{
					CS7ADataBlock_Alarm cS7ADataBlock_Alarm = (CS7ADataBlock_Alarm)this.dataBlock;
					CS7AObjectBase currentObject = this.GetCurrentObject();
					num = Convert.ToInt32(e.NewValue);
					if (!this.dataBlock.ValidatePropertyValue<int>(true, () => cS7ADataBlock_Alarm.StartAddressNum, num))
					{
						if (this.dataBlock.PropertiesWithErrors.Count == 1)
						{
							this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);
							RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							RadMessageBox.Show(this, "Start Alarm ID is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						}
						e.Cancel = true;
					}
					else
					{
						// After a valid start ID, the end ID is read back and redisplayed, because
						// it depends on the start ID and the length.
						this.dataBlock.SetPropertyValue<int>(() => cS7ADataBlock_Alarm.StartAddressNum, cS7ADataBlock_Alarm.StartAddressNum);
						this.dataBlock.GetPropertyValue<int>(() => cS7ADataBlock_Alarm.EndAddressNum);
						this.DisplayAlarmEndID(cS7ADataBlock_Alarm);
					}
				}
			}
			catch (Exception ex)
			{
				this.logger.LogException(ex);
				RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Alarm::spinEditorStartId_ValueChanging", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		/// <summary>
		/// Validates a new length. On success it recomputes the end ID display, because the end ID
		/// depends on start and length.
		/// </summary>
		private void spinEditorLength_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			try
			{
				if (!this.initialization)
				{
					CS7ADataBlock_Alarm cS7ADataBlock_Alarm = (CS7ADataBlock_Alarm)this.dataBlock;
					CS7AObjectBase currentObject = this.GetCurrentObject();
					if (!this.dataBlock.ValidatePropertyValue<int>(true, () => cS7ADataBlock_Alarm.Length, Convert.ToInt32(e.NewValue)))
					{
						if (this.dataBlock.PropertiesWithErrors.Count == 1)
						{
							this.s7adrvErrorMsg = this.parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);
							RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							RadMessageBox.Show(this, "Length is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						}
						e.Cancel = true;
					}
					else
					{
						// The end ID is re-read after a valid length change so the text box
						// reflects start + length. DisplayAlarmEndID then reformats it in hex or
						// decimal per the channel setting.
						this.dataBlock.GetPropertyValue<int>(() => cS7ADataBlock_Alarm.EndAddressNum);
						this.textBoxEndId.Text = cS7ADataBlock_Alarm.EndAddressStr.ToString();
						this.dataBlock.SetPropertyValue<int>(() => cS7ADataBlock_Alarm.EndAddressNum, cS7ADataBlock_Alarm.EndAddressNum);
						this.DisplayAlarmEndID(cS7ADataBlock_Alarm);
					}
				}
			}
			catch (Exception ex)
			{
				this.logger.LogException(ex);
				RadMessageBox.Show(this, "Runtime error in FormDataBlockCfg_Alarm::spinEditorLength_ValueChanging", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}
		/// <summary>
		/// ReadStatistics fills the alarm count and last alarm time. ReadQueueLoad refreshes the
		/// two bar charts from QueueLoadWord. Any other request type is ignored.
		/// </summary>
		public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType requestType)
		{
			// ReadStatistics and ReadQueueLoad results both arrive here from the parent's
			// statistics queue.
			if (requestType == OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics)
			{
				// The base fills the common statistics first, then the alarm-specific boxes are
				// filled.
				base.ProcessStatisticsObject(s7aObject, requestType);
				// s7aObject must be a CS7ADataBlock_Alarm here. Otherwise the as cast gives null
				// and the property access throws.
				this.txtStatUnsolicited.Text = (s7aObject as CS7ADataBlock_Alarm).AlarmCount.ToString();
				this.txtStatLastUnsolTime.Text = (s7aObject as CS7ADataBlock_Alarm).AlarmTime;
			}
			else
			{
				if (requestType == OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadQueueLoad)
				{
					// num is the next index in the upper list, and num2 is the running offset from
					// the start ID for entries of the lower list.
					int num = 0;
					int num2 = 0;
					// Each alarm ID is the start ID plus the word's position. With start 100, the
					// word at index 3 is plotted as alarm 103, labelled "67".
					int startAddressNum = (s7aObject as CS7ADataBlock_Alarm).StartAddressNum;
					// With 25 or fewer words, everything fits on the upper chart and the lower
					// chart is hidden.
					if ((s7aObject as CS7ADataBlock_Alarm).QueueLoadWord.GetLength(0) <= 25)
					{
						// The lower list is not cleared here. The trimming below reduces it to
						// zero entries, because every word goes to the upper list.
						this.chartViewLower.Visible = false;
						ushort[] queueLoadWord = (s7aObject as CS7ADataBlock_Alarm).QueueLoadWord;
						for (int i = 0; i < queueLoadWord.Length; i++)
						{
							ushort num3 = queueLoadWord[i];
							// Each queue-load word packs two bytes: the low byte is the current
							// load and the high byte is the maximum. For example, 0x0A03 gives
							// current 3 and max 10.
							byte queueLoadCurrent = (byte)((int)num3 & 255);
							// Masking with 0xFF00 and shifting right by 8 isolates the high byte
							// as a value from 0 to 255.
							byte queueLoadMax = (byte)(((int)num3 & 65280) >> 8);
							// Existing entries are replaced at their index rather than the list
							// being rebuilt, so the bound series keep their points between ticks.
							// A new entry is appended only when the list is shorter than the
							// current index.
							if (this.chartDataSourceUpper.Count <= num)
							{
								this.chartDataSourceUpper.Add(new QueueLoadObject(num + startAddressNum, queueLoadCurrent, queueLoadMax));
							}
							else
							{
								this.chartDataSourceUpper[num] = new QueueLoadObject(num + startAddressNum, queueLoadCurrent, queueLoadMax);
							}
							num++;
						}
					}
					else
					{
						this.chartViewLower.Visible = true;
						// Above 25 words, the first half goes to the upper chart and the rest to
						// the lower chart. For example, 30 words gives num4 = 15, so indices 0..14
						// go upper and 15..29 go lower. With an odd count the lower chart gets the
						// extra entry.
						int num4 = (s7aObject as CS7ADataBlock_Alarm).QueueLoadWord.GetLength(0) / 2;
						// num5 counts every word processed. It decides the split, while num and
						// num2 track the position in each list.
						int num5 = 0;
						num = 0;
						num2 = num4;
						ushort[] queueLoadWord2 = (s7aObject as CS7ADataBlock_Alarm).QueueLoadWord;
						for (int i = 0; i < queueLoadWord2.Length; i++)
						{
							ushort num6 = queueLoadWord2[i];
							byte queueLoadCurrent2 = (byte)((int)num6 & 255);
							byte queueLoadMax2 = (byte)(((int)num6 & 65280) >> 8);
							// Words before the midpoint go to the upper list and the rest go to
							// the lower list.
							if (num5 < num4)
							{
								if (this.chartDataSourceUpper.Count <= num)
								{
									this.chartDataSourceUpper.Add(new QueueLoadObject(num + startAddressNum, queueLoadCurrent2, queueLoadMax2));
								}
								else
								{
									this.chartDataSourceUpper[num] = new QueueLoadObject(num + startAddressNum, queueLoadCurrent2, queueLoadMax2);
								}
								num++;
							}
							else
							{
								// num2 starts at num4, so num2 - num4 is the zero-based index into
								// the lower list, while num2 + startAddressNum stays the absolute
								// alarm ID.
								if (this.chartDataSourceLower.Count <= num2 - num4)
								{
									this.chartDataSourceLower.Add(new QueueLoadObject(num2 + startAddressNum, queueLoadCurrent2, queueLoadMax2));
								}
								else
								{
									this.chartDataSourceLower[num2 - num4] = new QueueLoadObject(num2 + startAddressNum, queueLoadCurrent2, queueLoadMax2);
								}
								num2++;
							}
							// Incremented for every word, whichever list received it.
							num5++;
						}
					}
					// Both lists are trimmed to the number of entries filled by this read, so
					// surplus entries from a longer earlier read are dropped.
					int queueLoadLength = (s7aObject as CS7ADataBlock_Alarm).QueueLoadWord.GetLength(0);
					// This split mirrors the filling above. With 25 words, upper keeps 25 and
					// lower 0. With 26, each keeps 13. With 31, upper keeps 15 and lower 16.
					int upperCount = (queueLoadLength <= 25) ? queueLoadLength : queueLoadLength / 2;
					while (this.chartDataSourceUpper.Count > upperCount)
					{
						this.chartDataSourceUpper.RemoveAt(this.chartDataSourceUpper.Count - 1);
					}
					while (this.chartDataSourceLower.Count > queueLoadLength - upperCount)
					{
						this.chartDataSourceLower.RemoveAt(this.chartDataSourceLower.Count - 1);
					}
				}
			}
		}
		/// <summary>
		/// Left empty, so point labels on the upper chart keep the chart's default text.
		/// </summary>
		private void radChartView1_LabelFormatting(object sender, ChartViewLabelFormattingEventArgs e)
		{
		}
		/// <summary>
		/// Left empty like the upper chart's handler, so lower chart labels are unchanged.
		/// </summary>
		private void radChartView2_LabelFormatting(object sender, ChartViewLabelFormattingEventArgs e)
		{
		}
		/// <summary>
		/// sender is the statistics group box, so the cast relies on this handler being attached
		/// only to that control.
		/// </summary>
		private void groupBoxStatistics_SizeChanged(object sender, EventArgs e)
		{
			// Keeps the queue-load group 10 px below the statistics group as that group grows or
			// shrinks.
			this.groupBoxQueueLoad.Top = (sender as RadGroupBox).Top + (sender as RadGroupBox).Height + 10;
		}
		/// <summary>
		/// Expanding or collapsing changes the panel's height. The group box follows it, and
		/// SetNewSplitContainerHeight then adjusts the split container to the new content.
		/// </summary>
		private void collapsiblePanelQueueLoadCharts_SizeChanged(object sender, EventArgs e)
		{
			// The 30 px added to the panel height leaves room for the group box header around the
			// collapsible panel.
			this.groupBoxQueueLoad.Height = (sender as RadCollapsiblePanel).Height + 30;
			this.SetNewSplitContainerHeight();
		}
		/// <summary>
		/// On each expand, both value axes get QueueSizeMax as their maximum, so a queue of 50
		/// slots scales bars from 0 to 50. Until the first expand, the designer maximum of 20
		/// applies. Series[0] is the Current series, whose vertical axis Load assigned.
		/// </summary>
		private void collapsiblePanelQueueLoadCharts_Expanded(object sender, EventArgs e)
		{
			(((this.chartViewUpper.Series[0] as CartesianSeries).VerticalAxis as LinearAxis) as NumericalAxis).Maximum = (double)(this.dataBlock as CS7ADataBlock_Alarm).QueueSizeMax;
			(((this.chartViewLower.Series[0] as CartesianSeries).VerticalAxis as LinearAxis) as NumericalAxis).Maximum = (double)(this.dataBlock as CS7ADataBlock_Alarm).QueueSizeMax;
			// Polling runs only while the charts are expanded. Collapsing stops the timer.
			this.timerQueueLoadChart.Start();
		}
		private void collapsiblePanelQueueLoadCharts_Collapsed(object sender, EventArgs e)
		{
			this.timerQueueLoadChart.Stop();
		}
		/// <summary>
		/// Fires once per second, as set by the 1000 ms interval in InitializeComponent.
		/// </summary>
		private void timerQueueLoadChart_Tick(object sender, EventArgs e)
		{
			// The timer is checked against IsExpanded again so a tick that fires after collapsing
			// queues no request.
			if (this.collapsiblePanelQueueLoadCharts.IsExpanded)
			{
				// The read is queued on the parent's statistics queue instead of being performed
				// here. The result comes back through ProcessStatisticsObject with ReadQueueLoad.
				OnlineThreadRequestQueue.OnlineRequest value = new OnlineThreadRequestQueue.OnlineRequest(OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadQueueLoad, this.dataBlock, this, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestOption.None, null);
				// The request names this form as its target, so the answer is routed back to this
				// form's ProcessStatisticsObject.
				this.parent.StatisticsRequestQueue.Add(value);
			}
		}
		/// <summary>
		/// Both timers were created with this.components, so disposing the container also disposes
		/// the timers.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the address editors and chart controls and adjusts the inherited controls inside
		/// BeginInit and SuspendLayout pairs. The upper word and start ID editors range from 0 to
		/// 65535, and length ranges from 1 to 1024. The end ID box is read-only. The queue-load
		/// panel starts collapsed, so the chart timer stays idle until the user expands it. The
		/// axis settings made here (no labels, label interval 10, maximum 20) are replaced in Load
		/// and on expand.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			CartesianArea cartesianArea1 = new CartesianArea();
			CategoricalAxis categoricalAxis1 = new CategoricalAxis();
			LinearAxis linearAxis1 = new LinearAxis();
			CartesianArea cartesianArea2 = new CartesianArea();
			CategoricalAxis categoricalAxis2 = new CategoricalAxis();
			LinearAxis linearAxis2 = new LinearAxis();
			this.groupBoxAddress = new RadGroupBox();
			this.spinEditorUpperWord = new RadSpinEditor();
			this.radLabelStartIdx = new RadLabel();
			this.spinEditorStartId = new RadSpinEditor();
			this.radLabelEndIdx = new RadLabel();
			this.textBoxEndId = new RadTextBox();
			this.radLabelLen = new RadLabel();
			this.spinEditorLen = new RadSpinEditor();
			this.radLabel2 = new RadLabel();
			this.timerWatch = new System.Windows.Forms.Timer(this.components);
			this.groupBoxQueueLoad = new RadGroupBox();
			this.collapsiblePanelQueueLoadCharts = new RadCollapsiblePanel();
			this.chartViewUpper = new RadChartView();
			this.chartViewLower = new RadChartView();
			this.timerQueueLoadChart = new System.Windows.Forms.Timer(this.components);
			((ISupportInitialize)this.lblStatFragments).BeginInit();
			((ISupportInitialize)this.checkBoxUnsol).BeginInit();
			((ISupportInitialize)this.groupBoxPolling).BeginInit();
			this.groupBoxPolling.SuspendLayout();
			((ISupportInitialize)this.groupBoxOtherSettings).BeginInit();
			((ISupportInitialize)this.groupBoxLogging).BeginInit();
			this.groupBoxLogging.SuspendLayout();
			((ISupportInitialize)this.spinEditorAccessTime).BeginInit();
			((ISupportInitialize)this.checkBoxAccessTimeEnabled).BeginInit();
			((ISupportInitialize)this.spinEditorSecRate).BeginInit();
			((ISupportInitialize)this.checkBoxSecRateEnabled).BeginInit();
			((ISupportInitialize)this.spinEditorPrimRate).BeginInit();
			((ISupportInitialize)this.checkBoxPrimRateEnabled).BeginInit();
			((ISupportInitialize)this.lblStatLastUnsolTime).BeginInit();
			((ISupportInitialize)this.txtStatLastUnsolTime).BeginInit();
			((ISupportInitialize)this.lblStatUnsolicited).BeginInit();
			((ISupportInitialize)this.txtStatUnsolicited).BeginInit();
			((ISupportInitialize)this.collapsiblePanelStatistics).BeginInit();
			this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
			this.collapsiblePanelStatistics.SuspendLayout();
			((ISupportInitialize)this.groupBoxStatistics).BeginInit();
			this.groupBoxStatistics.SuspendLayout();
			((ISupportInitialize)this.radSplitContainer1).BeginInit();
			this.radSplitContainer1.SuspendLayout();
			((ISupportInitialize)this.checkBoxLogWrites).BeginInit();
			((ISupportInitialize)this.checkBoxLogReads).BeginInit();
			((ISupportInitialize)this.checkBoxLogUnsol).BeginInit();
			((ISupportInitialize)this.txtStatDemandedFragments).BeginInit();
			((ISupportInitialize)this.spinEditorPhase).BeginInit();
			((ISupportInitialize)this.splitPanel1).BeginInit();
			this.splitPanel1.SuspendLayout();
			((ISupportInitialize)this.splitPanel2).BeginInit();
			this.splitPanel2.SuspendLayout();
			((ISupportInitialize)this.BasePanel).BeginInit();
			this.BasePanel.SuspendLayout();
			((ISupportInitialize)this.groupBoxAddress).BeginInit();
			this.groupBoxAddress.SuspendLayout();
			((ISupportInitialize)this.spinEditorUpperWord).BeginInit();
			((ISupportInitialize)this.radLabelStartIdx).BeginInit();
			((ISupportInitialize)this.spinEditorStartId).BeginInit();
			((ISupportInitialize)this.radLabelEndIdx).BeginInit();
			((ISupportInitialize)this.textBoxEndId).BeginInit();
			((ISupportInitialize)this.radLabelLen).BeginInit();
			((ISupportInitialize)this.spinEditorLen).BeginInit();
			((ISupportInitialize)this.radLabel2).BeginInit();
			((ISupportInitialize)this.groupBoxQueueLoad).BeginInit();
			this.groupBoxQueueLoad.SuspendLayout();
			((ISupportInitialize)this.collapsiblePanelQueueLoadCharts).BeginInit();
			this.collapsiblePanelQueueLoadCharts.PanelContainer.SuspendLayout();
			this.collapsiblePanelQueueLoadCharts.SuspendLayout();
			((ISupportInitialize)this.chartViewUpper).BeginInit();
			((ISupportInitialize)this.chartViewLower).BeginInit();
			((ISupportInitialize)this).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxPolling
			// 
			this.groupBoxPolling.Location = new System.Drawing.Point(33, 13);
			// 
			// groupBoxOtherSettings
			// 
			this.groupBoxOtherSettings.Location = new System.Drawing.Point(33, 81);
			// 
			// groupBoxLogging
			// 
			this.groupBoxLogging.Location = new System.Drawing.Point(35, 149);
			// 
			// collapsiblePanelStatistics
			// 
			this.collapsiblePanelStatistics.PanelContainer.Location = new System.Drawing.Point(1, 1);
			this.collapsiblePanelStatistics.PanelContainer.Size = new System.Drawing.Size(0, 0);
			// 
			// groupBoxStatistics
			// 
			this.groupBoxStatistics.Location = new System.Drawing.Point(33, 217);
			// 
			// radSplitContainer1
			// 
			this.radSplitContainer1.Size = new System.Drawing.Size(912, 818);
			// 
			// checkBoxLogUnsol
			// 
			this.checkBoxLogUnsol.Size = new System.Drawing.Size(137, 17);
			this.checkBoxLogUnsol.Text = "Log Alarm Messages";
			// 
			// splitPanel1
			// 
			this.splitPanel1.Controls.Add(this.groupBoxAddress);
			this.splitPanel1.Size = new System.Drawing.Size(912, 155);
			this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 155);
			this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0f, -0.4097995f);
			this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
			this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -185);
			this.splitPanel1.Controls.SetChildIndex(this.groupBoxAddress, 0);
			// 
			// splitPanel2
			// 
			this.splitPanel2.Controls.Add(this.groupBoxQueueLoad);
			this.splitPanel2.Location = new System.Drawing.Point(0, 159);
			this.splitPanel2.Size = new System.Drawing.Size(912, 659);
			this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0f, -0.07356609f);
			this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 185);
			this.splitPanel2.Controls.SetChildIndex(this.groupBoxLogging, 0);
			this.splitPanel2.Controls.SetChildIndex(this.groupBoxOtherSettings, 0);
			this.splitPanel2.Controls.SetChildIndex(this.groupBoxStatistics, 0);
			this.splitPanel2.Controls.SetChildIndex(this.groupBoxPolling, 0);
			this.splitPanel2.Controls.SetChildIndex(this.groupBoxQueueLoad, 0);
			// 
			// BasePanel
			// 
			this.BasePanel.Size = new System.Drawing.Size(912, 818);
			// 
			// groupBoxAddress
			// 
			this.groupBoxAddress.AccessibleRole = AccessibleRole.Grouping;
			this.groupBoxAddress.Controls.Add(this.spinEditorUpperWord);
			this.groupBoxAddress.Controls.Add(this.radLabelStartIdx);
			this.groupBoxAddress.Controls.Add(this.spinEditorStartId);
			this.groupBoxAddress.Controls.Add(this.radLabelEndIdx);
			this.groupBoxAddress.Controls.Add(this.textBoxEndId);
			this.groupBoxAddress.Controls.Add(this.radLabelLen);
			this.groupBoxAddress.Controls.Add(this.spinEditorLen);
			this.groupBoxAddress.Font = new System.Drawing.Font("Arial", 9f);
			this.groupBoxAddress.HeaderText = "I/O Address Setup";
			this.groupBoxAddress.Location = new System.Drawing.Point(33, 79);
			this.groupBoxAddress.Name = "groupBoxAddress";
			this.groupBoxAddress.Size = new System.Drawing.Size(804, 61);
			this.groupBoxAddress.TabIndex = 17;
			this.groupBoxAddress.Text = "I/O Address Setup";
			// 
			// spinEditorUpperWord
			// 
			this.spinEditorUpperWord.Font = new System.Drawing.Font("Arial", 9f);
			this.spinEditorUpperWord.Hexadecimal = true;
			this.spinEditorUpperWord.Location = new System.Drawing.Point(143, 23);
			this.spinEditorUpperWord.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.spinEditorUpperWord.Name = "spinEditorUpperWord";
			this.spinEditorUpperWord.Size = new System.Drawing.Size(78, 19);
			this.spinEditorUpperWord.TabIndex = 11;
			this.spinEditorUpperWord.TabStop = false;
			this.spinEditorUpperWord.ValueChanging += new ValueChangingEventHandler(this.spinEditorUpperWord_ValueChanging);
			// 
			// radLabelStartIdx
			// 
			this.radLabelStartIdx.Font = new System.Drawing.Font("Arial", 9f);
			this.radLabelStartIdx.Location = new System.Drawing.Point(236, 24);
			this.radLabelStartIdx.Name = "radLabelStartIdx";
			this.radLabelStartIdx.Size = new System.Drawing.Size(88, 17);
			this.radLabelStartIdx.TabIndex = 12;
			this.radLabelStartIdx.Text = "Start Alarm ID:";
			// 
			// spinEditorStartId
			// 
			this.spinEditorStartId.Font = new System.Drawing.Font("Arial", 9f);
			this.spinEditorStartId.Location = new System.Drawing.Point(326, 23);
			this.spinEditorStartId.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
			this.spinEditorStartId.Name = "spinEditorStartId";
			this.spinEditorStartId.Size = new System.Drawing.Size(78, 19);
			this.spinEditorStartId.TabIndex = 13;
			this.spinEditorStartId.TabStop = false;
			this.spinEditorStartId.ValueChanging += new ValueChangingEventHandler(this.spinEditorStartId_ValueChanging);
			// 
			// radLabelEndIdx
			// 
			this.radLabelEndIdx.Font = new System.Drawing.Font("Arial", 9f);
			this.radLabelEndIdx.Location = new System.Drawing.Point(417, 24);
			this.radLabelEndIdx.Name = "radLabelEndIdx";
			this.radLabelEndIdx.Size = new System.Drawing.Size(83, 17);
			this.radLabelEndIdx.TabIndex = 14;
			this.radLabelEndIdx.Text = "End Alarm ID:";
			// 
			// textBoxEndId
			// 
			this.textBoxEndId.Font = new System.Drawing.Font("Arial", 9f);
			this.textBoxEndId.Location = new System.Drawing.Point(505, 23);
			this.textBoxEndId.MaxLength = 65535;
			this.textBoxEndId.Name = "textBoxEndId";
			this.textBoxEndId.ReadOnly = true;
			this.textBoxEndId.Size = new System.Drawing.Size(63, 19);
			this.textBoxEndId.TabIndex = 15;
			this.textBoxEndId.TabStop = false;
			// 
			// radLabelLen
			// 
			this.radLabelLen.Font = new System.Drawing.Font("Arial", 9f);
			this.radLabelLen.Location = new System.Drawing.Point(580, 24);
			this.radLabelLen.Name = "radLabelLen";
			this.radLabelLen.Size = new System.Drawing.Size(48, 17);
			this.radLabelLen.TabIndex = 16;
			this.radLabelLen.Text = "Length:";
			// 
			// spinEditorLen
			// 
			this.spinEditorLen.Font = new System.Drawing.Font("Arial", 9f);
			this.spinEditorLen.Location = new System.Drawing.Point(631, 23);
			this.spinEditorLen.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
			this.spinEditorLen.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditorLen.Name = "spinEditorLen";
			this.spinEditorLen.NullableValue = new decimal?(new decimal(new int[] { 1, 0, 0, 0 }));
			this.spinEditorLen.Size = new System.Drawing.Size(60, 19);
			this.spinEditorLen.TabIndex = 17;
			this.spinEditorLen.TabStop = false;
			this.spinEditorLen.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditorLen.ValueChanging += new ValueChangingEventHandler(this.spinEditorLength_ValueChanging);
			// 
			// radLabel2
			// 
			this.radLabel2.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.radLabel2.Location = new System.Drawing.Point(9, 24);
			this.radLabel2.Name = "radLabel2";
			this.radLabel2.Size = new System.Drawing.Size(128, 17);
			this.radLabel2.TabIndex = 10;
			this.radLabel2.Text = "Alarm ID Upper Word:";
			// 
			// timerWatch
			// 
			this.timerWatch.Interval = 1000;
			// 
			// groupBoxQueueLoad
			// 
			this.groupBoxQueueLoad.AccessibleRole = AccessibleRole.Grouping;
			this.groupBoxQueueLoad.Controls.Add(this.collapsiblePanelQueueLoadCharts);
			this.groupBoxQueueLoad.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.groupBoxQueueLoad.HeaderText = "Queue Load";
			this.groupBoxQueueLoad.Location = new System.Drawing.Point(33, 284);
			this.groupBoxQueueLoad.Name = "groupBoxQueueLoad";
			this.groupBoxQueueLoad.Size = new System.Drawing.Size(805, 56);
			this.groupBoxQueueLoad.TabIndex = 19;
			this.groupBoxQueueLoad.Text = "Queue Load";
			// 
			// collapsiblePanelQueueLoadCharts
			// 
			this.collapsiblePanelQueueLoadCharts.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.collapsiblePanelQueueLoadCharts.IsExpanded = false;
			this.collapsiblePanelQueueLoadCharts.Location = new System.Drawing.Point(13, 20);
			this.collapsiblePanelQueueLoadCharts.Name = "collapsiblePanelQueueLoadCharts";
			this.collapsiblePanelQueueLoadCharts.OwnerBoundsCache = new System.Drawing.Rectangle(13, 20, 782, 297);
			this.collapsiblePanelQueueLoadCharts.PanelContainer.Controls.Add(this.chartViewUpper);
			this.collapsiblePanelQueueLoadCharts.PanelContainer.Controls.Add(this.chartViewLower);
			this.collapsiblePanelQueueLoadCharts.PanelContainer.Size = new System.Drawing.Size(0, 0);
			this.collapsiblePanelQueueLoadCharts.ShowHeaderLine = false;
			this.collapsiblePanelQueueLoadCharts.Size = new System.Drawing.Size(782, 21);
			this.collapsiblePanelQueueLoadCharts.TabIndex = 15;
			// 
			// chartViewUpper
			// 
			this.chartViewUpper.AreaDesign = cartesianArea1;
			categoricalAxis1.GapLength = 0.0;
			categoricalAxis1.IsPrimary = true;
			categoricalAxis1.LabelInterval = 10;
			categoricalAxis1.PlotMode = AxisPlotMode.OnTicks;
			categoricalAxis1.ShowLabels = false;
			categoricalAxis1.Title = "Alarm ID";
			linearAxis1.AxisType = AxisType.Second;
			linearAxis1.ClipLabels = false;
			linearAxis1.IsPrimary = true;
			linearAxis1.MajorStep = 5.0;
			linearAxis1.Maximum = 20.0;
			linearAxis1.Minimum = 0.0;
			linearAxis1.ShowLabels = false;
			linearAxis1.TickOrigin = null;
			linearAxis1.TickWidth = 1f;
			this.chartViewUpper.Axes.AddRange(new Axis[] { categoricalAxis1, linearAxis1 });
			this.chartViewUpper.Location = new System.Drawing.Point(-1, 0);
			this.chartViewUpper.Margin = new Padding(0);
			this.chartViewUpper.Name = "chartViewUpper";
			this.chartViewUpper.ShowGrid = false;
			this.chartViewUpper.Size = new System.Drawing.Size(781, 130);
			this.chartViewUpper.TabIndex = 49;
			this.chartViewUpper.LabelFormatting += new ChartViewLabelFormattingEventHandler(this.radChartView1_LabelFormatting);
			// 
			// chartViewLower
			// 
			this.chartViewLower.AreaDesign = cartesianArea2;
			categoricalAxis2.GapLength = 0.0;
			categoricalAxis2.IsPrimary = true;
			categoricalAxis2.LabelInterval = 10;
			categoricalAxis2.PlotMode = AxisPlotMode.OnTicks;
			categoricalAxis2.ShowLabels = false;
			categoricalAxis2.Title = "Alarm ID";
			linearAxis2.AxisType = AxisType.Second;
			linearAxis2.ClipLabels = false;
			linearAxis2.IsPrimary = true;
			linearAxis2.MajorStep = 5.0;
			linearAxis2.Maximum = 20.0;
			linearAxis2.Minimum = 0.0;
			linearAxis2.ShowLabels = false;
			linearAxis2.TickOrigin = null;
			linearAxis2.TickWidth = 1f;
			this.chartViewLower.Axes.AddRange(new Axis[] { categoricalAxis2, linearAxis2 });
			this.chartViewLower.Location = new System.Drawing.Point(-1, 130);
			this.chartViewLower.Margin = new Padding(0);
			this.chartViewLower.Name = "chartViewLower";
			this.chartViewLower.ShowGrid = false;
			this.chartViewLower.Size = new System.Drawing.Size(781, 130);
			this.chartViewLower.TabIndex = 50;
			this.chartViewLower.LabelFormatting += new ChartViewLabelFormattingEventHandler(this.radChartView2_LabelFormatting);
			// 
			// timerQueueLoadChart
			// 
			this.timerQueueLoadChart.Interval = 1000;
			// 
			// FormDataBlockCfg_Alarm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(912, 818);
			this.Name = "FormDataBlockCfg_Alarm";
			this.RootElement.ApplyShapeToControl = true;
			this.Text = "FormDataBlockAlarm";
			this.FormClosed += new FormClosedEventHandler(this.FormDataBlockCfg_Alarm_FormClosed);
			this.Load += new EventHandler(this.FormDataBlockCfg_Alarm_Load);
			this.Enter += new EventHandler(this.FormDataBlockCfg_Alarm_Enter);
			((ISupportInitialize)this.lblStatFragments).EndInit();
			((ISupportInitialize)this.checkBoxUnsol).EndInit();
			((ISupportInitialize)this.groupBoxPolling).EndInit();
			this.groupBoxPolling.ResumeLayout(false);
			this.groupBoxPolling.PerformLayout();
			((ISupportInitialize)this.groupBoxOtherSettings).EndInit();
			((ISupportInitialize)this.groupBoxLogging).EndInit();
			this.groupBoxLogging.ResumeLayout(false);
			this.groupBoxLogging.PerformLayout();
			((ISupportInitialize)this.spinEditorAccessTime).EndInit();
			((ISupportInitialize)this.checkBoxAccessTimeEnabled).EndInit();
			((ISupportInitialize)this.spinEditorSecRate).EndInit();
			((ISupportInitialize)this.checkBoxSecRateEnabled).EndInit();
			((ISupportInitialize)this.spinEditorPrimRate).EndInit();
			((ISupportInitialize)this.checkBoxPrimRateEnabled).EndInit();
			((ISupportInitialize)this.lblStatLastUnsolTime).EndInit();
			((ISupportInitialize)this.txtStatLastUnsolTime).EndInit();
			((ISupportInitialize)this.lblStatUnsolicited).EndInit();
			((ISupportInitialize)this.txtStatUnsolicited).EndInit();
			this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
			this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
			((ISupportInitialize)this.collapsiblePanelStatistics).EndInit();
			this.collapsiblePanelStatistics.ResumeLayout(false);
			((ISupportInitialize)this.groupBoxStatistics).EndInit();
			this.groupBoxStatistics.ResumeLayout(false);
			((ISupportInitialize)this.radSplitContainer1).EndInit();
			this.radSplitContainer1.ResumeLayout(false);
			((ISupportInitialize)this.checkBoxLogWrites).EndInit();
			((ISupportInitialize)this.checkBoxLogReads).EndInit();
			((ISupportInitialize)this.checkBoxLogUnsol).EndInit();
			((ISupportInitialize)this.txtStatDemandedFragments).EndInit();
			((ISupportInitialize)this.spinEditorPhase).EndInit();
			((ISupportInitialize)this.splitPanel1).EndInit();
			this.splitPanel1.ResumeLayout(false);
			this.splitPanel1.PerformLayout();
			((ISupportInitialize)this.splitPanel2).EndInit();
			this.splitPanel2.ResumeLayout(false);
			((ISupportInitialize)this.BasePanel).EndInit();
			this.BasePanel.ResumeLayout(false);
			((ISupportInitialize)this.groupBoxAddress).EndInit();
			this.groupBoxAddress.ResumeLayout(false);
			this.groupBoxAddress.PerformLayout();
			((ISupportInitialize)this.spinEditorUpperWord).EndInit();
			((ISupportInitialize)this.radLabelStartIdx).EndInit();
			((ISupportInitialize)this.spinEditorStartId).EndInit();
			((ISupportInitialize)this.radLabelEndIdx).EndInit();
			((ISupportInitialize)this.textBoxEndId).EndInit();
			((ISupportInitialize)this.radLabelLen).EndInit();
			((ISupportInitialize)this.spinEditorLen).EndInit();
			((ISupportInitialize)this.radLabel2).EndInit();
			((ISupportInitialize)this.groupBoxQueueLoad).EndInit();
			this.groupBoxQueueLoad.ResumeLayout(false);
			this.collapsiblePanelQueueLoadCharts.PanelContainer.ResumeLayout(false);
			((ISupportInitialize)this.collapsiblePanelQueueLoadCharts).EndInit();
			this.collapsiblePanelQueueLoadCharts.ResumeLayout(false);
			((ISupportInitialize)this.chartViewUpper).EndInit();
			((ISupportInitialize)this.chartViewLower).EndInit();
			((ISupportInitialize)this).EndInit();
			this.ResumeLayout(false);
		}
	}
}
