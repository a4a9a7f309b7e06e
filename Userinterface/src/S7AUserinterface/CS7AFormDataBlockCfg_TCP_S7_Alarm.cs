/*
 * Edits and monitors one S7 TCP alarm data block. The upper word, start alarm ID and length
 * editors validate the values entered into the data block, and the read-only end ID box shows the
 * result in the channel's hex or decimal format. A shared initialization flag tells the
 * ValueChanging handlers to skip validation while code, not the user, fills the controls;
 * Initialize and DataBlock_PropertyValueChanged set it around their updates. The queue-load charts
 * are built in the Load handler and fed only while their panel is expanded: a one-second timer
 * queues DataOut requests, and the DataOut branch of ProcessStatisticsObject rewrites the bound
 * lists. Statistics requests are handed on to the embedded statistics user control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using ICSUserinterface;

// ReSharper disable once CheckNamespace
namespace S7AUserinterface
{
	/// <summary>
	/// Configuration form for an alarm data block, built on the common data block form; it
	/// overrides the base members that return the split container, its two panels and the form's
	/// group boxes.
	/// </summary>
	public class CS7AFormDataBlockCfg_TCP_S7_Alarm : CFormDataBlockCfg_Common
	{
		#region constants
			/// <summary>
			/// Gap between category slots on both queue-load charts' horizontal axes; the Load
			/// handler applies it in place of the designer value of 0.
			/// </summary>
			const double QUEUE_CHART_GAP = 0.1;
			/// <summary>
			/// Only every fifth alarm ID on the horizontal axis gets a label; the Load handler uses
			/// this for both charts in place of the designer interval of 10.
			/// </summary>
			const int QUEUE_CHART_X_LABEL_INTERVAL					= 5;
		#endregion constants

		#region variables
			/// <summary>
			/// The underlying data source for idUpper ("queue load" chart).
			/// </summary>
			private BindingList<CQueueLoadObject> chartDataSourceUpper;

			/// <summary>
			/// The underlying data source for idLower ("queue load" chart).
			/// </summary>
			private BindingList<CQueueLoadObject> chartDataSourceLower;
		#endregion variables

		#region construction, destruction, initialization

			/// <summary>
			/// Default constructor (known is with item id's and descriptions)
			/// </summary>
		public CS7AFormDataBlockCfg_TCP_S7_Alarm() : base()
			{
				// This constructor only builds the controls; the queue-load group expander and the
				// help topics are added only by the constructor that takes the main form.
				InitializeComponent();
			}

			/// <summary>
			/// Default constructor (known is with item id's and descriptions)
			/// </summary>
			public CS7AFormDataBlockCfg_TCP_S7_Alarm( CICSFormMain parent ) : base( parent )
			{
				InitializeComponent();

				//add missing group box expanders
				AddGroupBoxExpander( new CGroupBoxExpander
					( gbQueueLoad, collapsiblePanelQueueLoadCharts, null, true ) );

				//add help topics
				string topic = "S7_300_400_TCP_IP_Alarms";
				// The form's own controls get the topic through the AddHelpControls override,
				// which prefixes it with "Data_Block_"; the statistics control is registered
				// separately with the same postfix.
				AddHelpControls( topic );
				userControlDataBlockStat_S7_TCP_Alarm.AddHelpControls( topic );
			}
		#endregion construction, destruction, initialization

		#region Overiddes
		/// <summary>
		/// Gets the radsplitcontainer.
		/// </summary>
		/// <value>RadSplitContainer.</value>
		public override RadSplitContainer SplitContainer
		{
			// The upper panel holds the address group; the lower panel holds the statistics and
			// queue-load groups, as laid out in InitializeComponent.
			get { return this.splitContainer; }
		}

		/// <summary>
		/// Gets the split panel upper.
		/// </summary>
		/// <value>SplitPanel.</value>
		public override SplitPanel SplitPanelUpper
		{
			get { return this.splitPanel1; }
		}

		/// <summary>
		/// Gets the split panel lower.
		/// </summary>
		/// <value>SplitPanel.</value>
		public override SplitPanel SplitPanelLower
		{
			get { return this.splitPanel2; }
		}

	/// <summary>
	/// Loads the data block through the base class, copies its values into the editors and
	/// subscribes to its property changes. The initialization flag is set before any editor is
	/// written, so the ValueChanging handlers neither validate nor write back these values.
	/// Removing the handler before adding it keeps a single subscription even when Initialize runs
	/// more than once.
	/// </summary>
	public override void Initialize(
			uint dataBlockID,
			Telerik.WinControls.UI.RadTreeNode objectTreeViewNode)
		{
			try
			{
				base.Initialize(dataBlockID, objectTreeViewNode);

				// A block of another type makes this cast throw, which the catch below logs; a
				// null block passes the cast and takes the else branch.
				S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm dataBlock = (S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm)this.dataBlock;
				// With no data block only an error is logged; no editor is filled and no handler
				// is attached.
				if (dataBlock != null)
				{
					initialization = true;

					spinEditorUpperWord.Value = dataBlock.EventIdUpperWordNum;

					//
					// Ende Meldung setzen
					//	
					txtEndId.TextBoxElement.BackColor = backgroundColor;

					//length
					spinEditorLen.Value = dataBlock.Length;

					//
					// soft code: set start ID maximum and control characteristics on channel format property
					// also, init the formatting properties of the start and end ID
					InitializeAlarmIDStartAndEndAddressField();

					//attach propertyValueChange event
					((BriraVan.CICSDrvObjectBase)this.dataBlock).PropertyValueChanged -=
						new BriraVan.PropertyValueChangedEventHandler(this.DataBlock_PropertyValueChanged);
					((BriraVan.CICSDrvObjectBase)this.dataBlock).PropertyValueChanged +=
						new BriraVan.PropertyValueChangedEventHandler(this.DataBlock_PropertyValueChanged);
				}
				else
				{
					//error
					CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
						ICSErrorLogger.CErrorLogger.GetGenericError(false) +
						Properties.Strings.DataBlockObjInvalid_Error);
				}
			}
			catch (Exception ex)
			{
				// Any failure is only logged; the editors keep whatever values were written before
				// it.
				CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
					ICSErrorLogger.CErrorLogger.GetGenericError(true), ex );
			}
			finally
			{
				// Cleared in every case, including after an exception or when no data block was
				// found.
				initialization = false;
			}
		}

		#endregion Overiddes

		#region datablock statistics presentation

		/// <summary>
		/// Called when controls should be updated with updated object status information.
		/// </summary>
		public override void ProcessStatisticsObject(
			BriraVan.CICSDrvObjectBase s7aObject,
			ICSUserinterface.CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
		{
			// Request types other than the two below are ignored.
			switch (requestType)
			{
			case CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.IcsDrvObjectStatistics:
				userControlDataBlockStat_S7_TCP_Alarm.ProcessStatisticsObject(s7aObject, requestType);
				break;
			// Updates the chart lists from the block's QueueLoadWord array. Entries already in a
			// list are changed in place and missing ones appended, so the bound series keep their
			// items between timer ticks.
			case CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.DataOut:
			{
				int chartIdAscIdx = 0; //the "0" based idx of all Q values
				int chartIdDescIdx = 0; //the idx of the Q values of the 2nd chart

				//get the queue load (word of datablock only)
				int wordIdx2mid = 0; //counts the Q word idx within the 1st chart (counts to mid)
				// Each queue word holds the current load in its low byte and the maximum in its
				// high byte, e.g. 0x0A03 gives current 3 and max 10.
				byte queueLoadCurrent, queueLoadMax;
				// First alarm ID of the block; adding a slot index gives the AlarmID category,
				// e.g. start 100 and slot 4 give ID 104.
				int wordOfDataStart = (s7aObject as S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm).StartAddressNum;

				//up to 25 queue words are shown in the 1st chart only
				if ((s7aObject as S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm).QueueLoadWord.GetLength(0) <= 25)
				{
					// With 25 words or fewer the lower chart is hidden; chartIdDescIdx stays 0, so
					// the trimming step after the loops empties the lower list.
					chartViewLower.Visible = false;
					foreach (ushort wordOfData in (s7aObject as S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm).QueueLoadWord)
					{
						queueLoadCurrent = (byte)(wordOfData & 0xFF);
						queueLoadMax = (byte)((wordOfData & 0xFF00) >> 8);

						// For an existing slot only the two load values change; the AlarmID set
						// when the entry was added is kept.
						if (chartDataSourceUpper.Count > chartIdAscIdx)
						{
							chartDataSourceUpper[chartIdAscIdx].QueueLoadCurrent = queueLoadCurrent;
							chartDataSourceUpper[chartIdAscIdx].QueueLoadMax = queueLoadMax;
						}
						else
						{
							// The list count always equals the slot index when this runs, so new
							// entries are appended in word order.
							chartDataSourceUpper.Add(new CQueueLoadObject(chartIdAscIdx + wordOfDataStart, queueLoadCurrent, queueLoadMax));
						}

						//advance "all" list idx
						chartIdAscIdx++;
					}
				}
				else
				{
					// With more than 25 words, the first half rounded down goes to the upper chart
					// and the rest to the lower one; 31 words give 15 upper and 16 lower entries.
					chartViewLower.Visible = true;

					//the first half of the queue words is shown in the 1st chart,
					//the second half in the 2nd chart
					int wordIdx2Total = (s7aObject as S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm).QueueLoadWord.GetLength(0) / 2;

					chartIdAscIdx = 0; //Q values of the 1st chart
					// The lower index starts at the half count; lowerIdx below subtracts
					// that again, so lower list slots start at 0.
					chartIdDescIdx = wordIdx2Total; //Q values of the 2nd chart
					wordIdx2mid = 0; //counts from word of data start to mid word
					foreach (ushort wordOfData in (s7aObject as S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm).QueueLoadWord)
					{
						queueLoadCurrent = (byte)(wordOfData & 0xFF);
						queueLoadMax = (byte)((wordOfData & 0xFF00) >> 8);

						//first chart
						if (wordIdx2mid < wordIdx2Total)
						{
							if (chartDataSourceUpper.Count > chartIdAscIdx)
							{
								chartDataSourceUpper[chartIdAscIdx].QueueLoadCurrent = queueLoadCurrent;
								chartDataSourceUpper[chartIdAscIdx].QueueLoadMax = queueLoadMax;
							}
							else
							{
								chartDataSourceUpper.Add(new CQueueLoadObject(chartIdAscIdx + wordOfDataStart, queueLoadCurrent, queueLoadMax));
							}

							//advance "all" list idx
							chartIdAscIdx++;
						}
						//2nd chart
						else
						{
							// With 30 words and start ID 100: upper entries are labelled 100 to
							// 114, lower entries use chartIdDescIdx from 15, giving labels 115 to
							// 129 in slots 0 to 14.
							int lowerIdx = chartIdDescIdx - wordIdx2Total;
							if (chartDataSourceLower.Count > lowerIdx)
							{
								chartDataSourceLower[lowerIdx].QueueLoadCurrent = queueLoadCurrent;
								chartDataSourceLower[lowerIdx].QueueLoadMax = queueLoadMax;
							}
							else
							{
								chartDataSourceLower.Add(new CQueueLoadObject(chartIdDescIdx + wordOfDataStart, queueLoadCurrent, queueLoadMax));
							}

							//advance "all" list idx
							chartIdDescIdx++;
						}

						//advance word idx to mid
						wordIdx2mid++;
					}
				}

				//make sure to remove that "last value freezed" Q, if too much!
				while (chartDataSourceUpper.Count > chartIdAscIdx)
				{
					// Trailing entries are dropped when the array shrank, e.g. from 40 to 30 words
					// the upper list goes from 20 to 15 entries. Removing from the end keeps the
					// remaining slots aligned with their word positions.
					chartDataSourceUpper.RemoveAt(chartDataSourceUpper.Count - 1);
				}
				// The lower list keeps the number of words routed to it, chartIdDescIdx minus
				// chartIdAscIdx: 31 words leave 31 - 15 = 16 entries. In the single-chart case the
				// difference is negative, so Math.Max yields 0 and the list is emptied.
				while (chartDataSourceLower.Count > Math.Max(chartIdDescIdx - chartIdAscIdx, 0))
				{
					chartDataSourceLower.RemoveAt(chartDataSourceLower.Count - 1);
				}

				break;
			}
			}
		}


		/// <summary>
		/// Helper for getting all groupboxes of form, to be used by derived classes;
		/// overwrite if derived class has more or e.g. none groupbox
		/// </summary>
		public override void GetAllGroupBoxesOfForm( ref List<RadGroupBox> gbes)
		{
			//call base
			base.GetAllGroupBoxesOfForm(ref gbes);

			//further group boxes than in base class
			if (gbAddress != null)
				gbes.Add(gbAddress);
			// The queue-load group follows the address group, both after the group boxes the base
			// class returned; null fields are skipped.
			if (gbQueueLoad != null)
				gbes.Add(gbQueueLoad);
		}
		#endregion datablock statistics presentation

		#region help

		/// <summary>
		/// Opens help for the control that raised the event, using that control's keyword from
		/// helpProvider and the provider's namespace; InitializeComponent attaches it to each
		/// editor, each label and the end ID box.
		/// </summary>
		private void HelpRequested( object sender, HelpEventArgs hlpevent)
		{
			EvraBex.CHelpHandler.HelpRequested(
				this,
				helpProvider.HelpNamespace,
				helpProvider.GetHelpKeyword((Control)sender));
		}
		#endregion help

		#region form event handlers

		/// <summary>
		/// Builds both queue-load charts. Each chart gets two bar series bound to one BindingList,
		/// one for current load and one for max per alarm ID. The lists are created only here, so
		/// the DataOut branch of ProcessStatisticsObject needs the form to be loaded first.
		/// </summary>
		private void FormDataBlockCfg_Alarm_Load(object sender, EventArgs e)
		{
			//
			// "Queue load" charts config
			//
			//init the chart 1 constant config
			CartesianSeries barSeriesUpper = new BarSeries();
			CartesianSeries barSeriesUpper2 = new BarSeries();

			//the DATA MEMBER (underlying datasource)
			//has to be set at runtime because it cannot be set in InitializeComponent():
			//the underlying datasource (List<> etc.) has to be set BEFORE series are added

			CategoricalAxis barCatAxisUpper = chartViewUpper.Axes[0] as CategoricalAxis;
			// These axis settings replace the designer values: labels are shown, ticks are padded
			// and labels rotate when they do not fit.
			barCatAxisUpper.PlotMode = Telerik.Charting.AxisPlotMode.OnTicksPadded;
			barCatAxisUpper.LabelInterval = QUEUE_CHART_X_LABEL_INTERVAL;
			barCatAxisUpper.LabelFitMode = Telerik.Charting.AxisLabelFitMode.Rotate;
			barCatAxisUpper.LabelRotationAngle = 310; //angle = 310
			barCatAxisUpper.ShowLabels = true;
			barCatAxisUpper.LastLabelVisibility = Telerik.Charting.AxisLastLabelVisibility.Visible;
			barCatAxisUpper.GapLength = QUEUE_CHART_GAP;
			barCatAxisUpper.Title = null; //"Alarm ID";
			// Category labels go through CMyFormatProvider, so alarm IDs appear in hex whatever ID
			// format the channel uses.
			barCatAxisUpper.LabelFormatProvider = new CMyFormatProvider();
			LinearAxis barVerticalAxisUpper = chartViewUpper.Axes[1] as LinearAxis;
			barVerticalAxisUpper.AxisType = Telerik.Charting.AxisType.Second;
			// The value axis has no labels or ticks; its Maximum is set from the block's queue
			// size each time the panel expands.
			barVerticalAxisUpper.ShowLabels = false;
			barVerticalAxisUpper.DesiredTickCount = 0;
			barVerticalAxisUpper.Title = "Current";
			barVerticalAxisUpper.MajorStep = 10;
			barSeriesUpper.HorizontalAxis = barCatAxisUpper;
			barSeriesUpper.VerticalAxis = barVerticalAxisUpper;

			//
			// Bar series 1
			//	
			chartDataSourceUpper = new BindingList<CQueueLoadObject>();
			// Both series of this chart read the same list, so each entry feeds one bar in each
			// series; adds and removes on the BindingList notify the chart.
			barSeriesUpper.DataSource = chartDataSourceUpper;
			// These member names are strings and must match CQueueLoadObject property names.
			barSeriesUpper.ValueMember = "QueueLoadCurrent";
			barSeriesUpper.CategoryMember = "AlarmID";
			barSeriesUpper.ShowLabels = true;
			barSeriesUpper.LegendTitle = "Current";

			//
			// Bar series 2
			//
			barSeriesUpper2.DataSource = chartDataSourceUpper;
			barSeriesUpper2.ValueMember = "QueueLoadMax";
			barSeriesUpper2.CategoryMember = "AlarmID";
			barSeriesUpper2.ShowLabels = true;
			barSeriesUpper2.LegendTitle = "Max";

			//
			// add the series to the chart 1
			//
			chartViewUpper.Series.Add(barSeriesUpper);
			chartViewUpper.Series.Add(barSeriesUpper2);

			//
			// formatting
			//
			chartViewUpper.LabelFormatting += new ChartViewLabelFormattingEventHandler(radChartView1_LabelFormatting);
			chartViewUpper.ShowLegend = true;
			chartViewUpper.ChartElement.LegendPosition = Telerik.WinControls.UI.LegendPosition.Float;
			// The legend floats 45 pixels above the bottom edge, based on the chart height at load
			// time; this code does not move it on later resizing.
			chartViewUpper.ChartElement.LegendOffset = new System.Drawing.Point(0, chartViewUpper.Height - 45);

			//
			// If more than 25 alarms are connected to a communications block,
			// a 2nd chart is used.
			//	
			//init the chart 2 constant config
			CartesianSeries barSeriesLower = new BarSeries();
			CartesianSeries barSeriesLower2 = new BarSeries();

			//the DATA MEMBER (underlying datasource)
			//has to be set at runtime because it cannot be set in InitializeComponent():
			//the underlying datasource (List<> etc.) has to be set BEFORE series are added

			CategoricalAxis barCatAxisLower = chartViewLower.Axes[0] as CategoricalAxis;
			barCatAxisLower.PlotMode = Telerik.Charting.AxisPlotMode.OnTicksPadded;
			barCatAxisLower.LabelInterval = QUEUE_CHART_X_LABEL_INTERVAL;
			barCatAxisLower.LabelFitMode = Telerik.Charting.AxisLabelFitMode.Rotate;
			barCatAxisLower.LabelRotationAngle = 310; //angle = 310
			barCatAxisLower.ShowLabels = true;
			barCatAxisLower.LastLabelVisibility = Telerik.Charting.AxisLastLabelVisibility.Visible;
			barCatAxisLower.GapLength = QUEUE_CHART_GAP;
			barCatAxisLower.Title = null; //"Alarm ID";
			barCatAxisLower.LabelFormatProvider = new CMyFormatProvider();
			LinearAxis barVerticalAxisLower = chartViewLower.Axes[1] as LinearAxis;
			barVerticalAxisLower.AxisType = Telerik.Charting.AxisType.Second;
			barVerticalAxisLower.ShowLabels = false;
			barVerticalAxisLower.DesiredTickCount = 0;
			barVerticalAxisLower.Title = "Current";
			barVerticalAxisLower.MajorStep = 10;
			barSeriesLower.HorizontalAxis = barCatAxisLower;
			barSeriesLower.VerticalAxis = barVerticalAxisLower;

			//
			// Bar series 1
			//	
			chartDataSourceLower = new BindingList<CQueueLoadObject>();
			// The lower chart is set up the same way as the upper one, but binds to
			// chartDataSourceLower.
			barSeriesLower.DataSource = chartDataSourceLower;
			barSeriesLower.ValueMember = "QueueLoadCurrent";
			barSeriesLower.CategoryMember = "AlarmID";
			barSeriesLower.ShowLabels = true;
			barSeriesLower.LegendTitle = "Current";

			//
			// Bar series 2
			//
			barSeriesLower2.DataSource = chartDataSourceLower;
			barSeriesLower2.ValueMember = "QueueLoadMax";
			barSeriesLower2.CategoryMember = "AlarmID";
			barSeriesLower2.ShowLabels = true;
			barSeriesLower2.LegendTitle = "Max";

			//
			// add the series to the chart 2
			//
			chartViewLower.Series.Add(barSeriesLower);
			chartViewLower.Series.Add(barSeriesLower2);

			//
			// formatting
			//
			chartViewLower.LabelFormatting += new ChartViewLabelFormattingEventHandler(radChartView2_LabelFormatting);

			//
			// update event firing
			//
			this.timerQueueLoadChart.Tick += new EventHandler(timerQueueLoadChart_Tick);
			// The timer runs only while the panel is expanded: Expanded starts it and Collapsed
			// stops it.
			this.collapsiblePanelQueueLoadCharts.Expanded += new EventHandler(collapsiblePanelQueueLoadCharts_Expanded);
			this.collapsiblePanelQueueLoadCharts.Collapsed += new EventHandler(collapsiblePanelQueueLoadCharts_Collapsed);
		}

		/// <summary>
		/// Detaching stops the data block from calling into this closed form on later property
		/// changes. A new delegate for the same method and instance removes the one added in
		/// Initialize.
		/// </summary>
		private void FormDataBlockCfg_Alarm_FormClosed(object sender, FormClosedEventArgs e)
		{
			//detach propertyValueChange event
			((BriraVan.CICSDrvObjectBase)this.dataBlock).PropertyValueChanged -=
				new BriraVan.PropertyValueChangedEventHandler(this.DataBlock_PropertyValueChanged);
		}

		/// <summary>
		/// Runs on every Enter, so a channel ID format changed elsewhere shows once the form gets
		/// focus back. Unlike in Initialize, the initialization flag is not set here.
		/// </summary>
		private void FormDataBlockCfg_Alarm_Enter(object sender, EventArgs e)
		{
			//
			// soft code: set start ID maximum and control characteristics on channel format property
			// also, init the formatting properties of the start and end ID
			InitializeAlarmIDStartAndEndAddressField();
		}
		#endregion form event handlers

		#region end id handling
		/// <summary>
		/// This methods sets the start and end ID fields according to the format
		/// specification given at the channel level. The formats can be decimal or
		/// hexadecimal.
		/// </summary>
		private void InitializeAlarmIDStartAndEndAddressField()
		{
			S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm dataBlock =
				(S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm)this.dataBlock;

			if (dataBlock != null)
			{
				// Nothing changes unless the block's channel is the TCP S7 alarm channel type,
				// which carries the ID format.
				if (this.dataBlock.Device != null &&
					this.dataBlock.Device.Channel != null &&
					this.dataBlock.Device.Channel is S7AClassLibrary.CS7AChannel_TCP_S7_Alarm)
				{
					//
					// start message number
					//
					spinEditorStartId.Value = dataBlock.StartAddressNum;

					// Format 1 switches the upper word and start ID editors to hex; any other
					// value means decimal. DisplayAlarmEndID applies the same rule to the end ID
					// box.
					if ((this.dataBlock.Device.Channel as S7AClassLibrary.CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum == 1)
					{
						spinEditorUpperWord.Hexadecimal = true;
						spinEditorStartId.Hexadecimal = true;
					}
					else
					{
						spinEditorUpperWord.Hexadecimal = false;
						spinEditorStartId.Hexadecimal = false;
					}

					//
					// end message number
					//	
					DisplayAlarmEndID(dataBlock);
				}
			}
		}

		/// <summary>
		/// This method displays the alarm ID according to channel property formatting information
		/// </summary>
		/// <param name="dataBlock">the datablock we want the info from</param>
		private void DisplayAlarmEndID(S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm dataBlock)
		{
			// The channel check is repeated here because the spin editor handlers call this method
			// directly.
			if (this.dataBlock.Device != null &&
				this.dataBlock.Device.Channel != null &&
				this.dataBlock.Device.Channel is S7AClassLibrary.CS7AChannel_TCP_S7_Alarm)
			{
				if ((this.dataBlock.Device.Channel as S7AClassLibrary.CS7AChannel_TCP_S7_Alarm).TCPS7AlarmIDFormatNum == 1)
				{
					// For example, end ID 300 shows as 12C in hex mode and as 300 in decimal mode.
					txtEndId.Text = string.Format("{0:X}", dataBlock.EndAddressNum);
				}
				else
				{
					txtEndId.Text = string.Format("{0:d}", dataBlock.EndAddressNum);
				}
			}
		}
		#endregion end id handling

		#region datablock property handling

		/// <summary>
		/// Updates the form according to actual values.
		/// </summary>
		protected override bool DataBlock_PropertyValueChanged(object sender, BriraVan.CPropertyValueChangedEventArgs e)
		{
			S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm dataBlock = (S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm)this.dataBlock;

			// The previous flag is saved on ourStack and restored at the end, so a nested update
			// does not clear it for an outer one. While it is set, the editor writes below are
			// neither validated nor written back.
			ourStack.Push(initialization);
			initialization = true;

			// Property names are compared with names taken from lambdas; a change to any other
			// property leaves the form as it is.
			if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName(() => dataBlock.EventIdUpperWordNum))
			{
				spinEditorUpperWord.Value = dataBlock.EventIdUpperWordNum;
			}
			else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName(() => dataBlock.StartAddressNum))
			{
				spinEditorStartId.Value = dataBlock.StartAddressNum;
			}
			else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName(() => dataBlock.EndAddressNum))
			{
				// End ID changes show EndAddressStr as given, not through the hex or decimal
				// choice in DisplayAlarmEndID.
				txtEndId.Text = dataBlock.EndAddressStr;
			}
			else if (e.Property.Name == BriraVan.CICSDrvObjectBase.GetPropertyName(() => dataBlock.Length))
			{
				spinEditorLen.Value = dataBlock.Length;
			}

			initialization = (bool)ourStack.Pop();
			// Returns true whether or not the property is one shown here.
			return true;
		}

		#endregion datablock property handling

		#region spin editor events

		/// <summary>
		/// Validates a new upper word. An invalid value shows the block's error list and cancels
		/// the edit, so the editor keeps its old value; this handler makes no SetPropertyValue
		/// call.
		/// </summary>
		private void spinEditorUpperWord_ValueChanging( object sender, ValueChangingEventArgs e)
		{
			int value = 0;
			try
			{
				// Skipped while code fills the editors.
				if (initialization == false)
				{
					S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm dataBlock = (S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm)this.dataBlock;

					BriraVan.CICSDrvObjectBase o = GetCurrentObject();

					value = Convert.ToInt32(e.NewValue);

					//check if OK, if not -> cancel edit operation
					if (this.dataBlock.ValidatePropertyValue(true, () => dataBlock.EventIdUpperWordNum, value) == false)
					{
						parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
						e.Cancel = true;
					}
				}
			}
			catch (Exception ex)
			{
				// An exception is only logged; Cancel is not set, so the editor accepts the new
				// value.
				CICSFormMain.Write2LogViewer( ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
					ICSErrorLogger.CErrorLogger.GetGenericError(true), ex );
			}
		}

		/// <summary>
		/// Validates the new start ID, writes the block's start address as a property value, reads
		/// the end address again and shows it, so the end ID box follows each accepted start ID.
		/// </summary>
		private void spinEditorStartId_ValueChanging( object sender, ValueChangingEventArgs e)
		{
			int value = 0;
			try
			{
				if (initialization == false)
				{
					S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm dataBlock = (S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm)this.dataBlock;

					BriraVan.CICSDrvObjectBase o = GetCurrentObject();

					//checking
					value = Convert.ToInt32(e.NewValue);

					//check if OK, if not -> cancel edit operation
					if (this.dataBlock.ValidatePropertyValue(true, () => dataBlock.StartAddressNum, value) == false)
					{
						parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
						e.Cancel = true;
						// Returning here leaves the data block and the end ID box as they were.
						return;
					}

					// set the PROPERTY VALUE (NOT CACHED VALUE) of start message in edit component
					this.dataBlock.SetPropertyValue(() => dataBlock.StartAddressNum, dataBlock.StartAddressNum);

					// retrieve property end ID of datablock to avoid a property value
					// conflict in microsoft "dataannotations"
					this.dataBlock.GetPropertyValue(() => dataBlock.EndAddressNum);

					// display the message end
					DisplayAlarmEndID(dataBlock);
				}
			}
			catch (Exception ex)
			{
				CICSFormMain.Write2LogViewer( ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
					ICSErrorLogger.CErrorLogger.GetGenericError(true), ex );
			}
		}

		/// <summary>
		/// Follows the same steps as the start ID handler, for Length, which the designer limits to
		/// 1 to 1024.
		/// </summary>
		private void spinEditorLength_ValueChanging( object sender, ValueChangingEventArgs e)
		{
			string value = string.Empty;
			try
			{
				if (initialization == false)
				{
					S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm dataBlock = (S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm)this.dataBlock;

					BriraVan.CICSDrvObjectBase o = GetCurrentObject();

					//check if OK, if not -> cancel edit operation
					if (this.dataBlock.ValidatePropertyValue(true, () => dataBlock.Length, Convert.ToInt32(e.NewValue)) == false)
					{
						parent.ShowPropertyErrorMessage(dataBlock.PropertiesWithErrors);
						e.Cancel = true;
						return;
					}

					//
					// update this after Length has been changed:
					// retrieve EndAddress (NOT CACHED end address) of the channel to calculate the message end as result
					// update end address because of property conflict between Length and EndAddressStr
					// display the result automatically to user
					//
					this.dataBlock.GetPropertyValue(() => dataBlock.EndAddressNum);
					// This text stays only if the channel is not the alarm channel type; otherwise
					// DisplayAlarmEndID below replaces it with the formatted number.
					txtEndId.Text = dataBlock.EndAddressStr.ToString();

					this.dataBlock.SetPropertyValue(() => dataBlock.EndAddressNum, dataBlock.EndAddressNum);
					DisplayAlarmEndID(dataBlock);
				}
			}
			catch (Exception ex)
			{
				CICSFormMain.Write2LogViewer( ICSErrorLogger.LOG_ENTRY_TYPES.ERROR,
					ICSErrorLogger.CErrorLogger.GetGenericError(true), ex );
			}
		}
		#endregion spin editor events

		#region chart handling
		private void radChartView1_LabelFormatting( object sender, ChartViewLabelFormattingEventArgs e)
		{
		}

		private void radChartView2_LabelFormatting( object sender, ChartViewLabelFormattingEventArgs e)
		{
		}

		/// <summary>
		/// Both charts take the block's QueueSizeMax as their value-axis maximum each time the
		/// panel opens, replacing the designer's 20. Series[0] exists only after the Load handler
		/// has added it.
		/// </summary>
		private void collapsiblePanelQueueLoadCharts_Expanded(object sender, EventArgs e)
		{
			//fix the Y range
			((((chartViewUpper.Series[0] as CartesianSeries).VerticalAxis) as LinearAxis) as NumericalAxis).Maximum
				= (dataBlock as S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm).QueueSizeMax;
			((((chartViewLower.Series[0] as CartesianSeries).VerticalAxis) as LinearAxis) as NumericalAxis).Maximum
				= (dataBlock as S7AClassLibrary.CS7ADataBlock_TCP_S7_Alarm).QueueSizeMax;

			// The interval set in InitializeComponent is 1000 ms, so queue load is requested once
			// a second.
			timerQueueLoadChart.Start();
		}

		private void collapsiblePanelQueueLoadCharts_Collapsed(object sender, EventArgs e)
		{
			timerQueueLoadChart.Stop();
		}

		/// <summary>
		/// Requests are queued only while the panel is expanded, even if the timer is still
		/// running.
		/// </summary>
		private void timerQueueLoadChart_Tick(object sender, EventArgs e)
		{
			//make multithreading call, load represented as global vars
			if (collapsiblePanelQueueLoadCharts.IsExpanded == true)
			{
				// A DataOut request for this block that targets this form and uses the
				// CreateProhibited option; it goes onto the main form's background request queue
				// instead of being read on the UI thread.
				CICSDrvThreadMsgQueueRequests.COnlineRequest r =
					new CICSDrvThreadMsgQueueRequests.COnlineRequest(
						CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.DataOut,
						dataBlock, this,
						CICSDrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption.CreateProhibited);
				parent.BackgroundThreads.ICSDrvThreadMsgQueueRequests.Add(r);
			}
		}
		#endregion chart handling

		#region "common" form code
		/// <summary>
		/// Add the HelpProvider stuff to all controls.
		/// </summary>
		protected override void AddHelpControls( string topicPostfix)
		{
			base.AddHelpControls(topicPostfix);

			// For example, postfix S7_300_400_TCP_IP_Alarms gives topic
			// Data_Block_S7_300_400_TCP_IP_Alarms.
			string topic = "Data_Block_" + topicPostfix;

			//add help container from "real" group boxes
			EvraBex.CHelpHandler.AddHelpContainerControl(gbAddress, topic);

			//add associated controls
			Dictionary<Control, string> controls = new Dictionary<Control, string>
			{
				{ spinEditorUpperWord, "UPPER_WORD" },
				{ lblUpperWord, "UPPER_WORD" },
				{ spinEditorStartId, "START_ALARM_ID" },
				{ lblStartId, "START_ALARM_ID" },
				{ txtEndId, "END_ALARM_ID" },
				{ lblEndId, "END_ALARM_ID" },
				{ spinEditorLen, "LENGTH" },
				{ lblLen, "LENGTH" },
			};
			// Each label shares its editor's keyword, so help on either one opens the same
			// section.
			EvraBex.CHelpHandler.AddHelpControls(topic, controls);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Disposes the container that owns the timers before the base class cleans up.
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
}

		#region Designer generated code

		private Telerik.WinControls.UI.RadGroupBox gbAddress;
		private System.Windows.Forms.Timer timerWatch;
		private Telerik.WinControls.UI.RadLabel lblStartId;
		/// <summary>
		/// Start alarm ID editor, limited to 65535; its hex mode follows the channel's ID format.
		/// </summary>
		private Telerik.WinControls.UI.RadSpinEditor spinEditorStartId;
		private Telerik.WinControls.UI.RadLabel lblEndId;
		/// <summary>
		/// Read-only; shows the end ID the data block derives, and the user cannot edit it.
		/// </summary>
		private Telerik.WinControls.UI.RadTextBox txtEndId;
		private Telerik.WinControls.UI.RadLabel lblLen;
		/// <summary>
		/// Length editor, limited to 1 to 1024.
		/// </summary>
		private Telerik.WinControls.UI.RadSpinEditor spinEditorLen;
		/// <summary>
		/// Starts in hex mode until the channel's ID format is applied.
		/// </summary>
		private Telerik.WinControls.UI.RadSpinEditor spinEditorUpperWord;
		private Telerik.WinControls.UI.RadLabel lblUpperWord;
		private Telerik.WinControls.UI.RadGroupBox gbQueueLoad;
		private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelQueueLoadCharts;
		private Telerik.WinControls.UI.RadChartView chartViewUpper;
		private Telerik.WinControls.UI.RadChartView chartViewLower;
		/// <summary>
		/// One-second timer that drives queue-load requests while the charts' panel is expanded.
		/// </summary>
		private System.Windows.Forms.Timer timerQueueLoadChart;
		private System.Windows.Forms.HelpProvider helpProvider;
		private DatablockForms.S7AUserControlDataBlockStat_S7_Alarm userControlDataBlockStat_S7_TCP_Alarm;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Telerik.WinControls.UI.CartesianArea cartesianArea1 = new Telerik.WinControls.UI.CartesianArea();
			Telerik.WinControls.UI.CategoricalAxis categoricalAxis1 = new Telerik.WinControls.UI.CategoricalAxis();
			Telerik.WinControls.UI.LinearAxis linearAxis1 = new Telerik.WinControls.UI.LinearAxis();
			Telerik.WinControls.UI.CartesianArea cartesianArea2 = new Telerik.WinControls.UI.CartesianArea();
			Telerik.WinControls.UI.CategoricalAxis categoricalAxis2 = new Telerik.WinControls.UI.CategoricalAxis();
			Telerik.WinControls.UI.LinearAxis linearAxis2 = new Telerik.WinControls.UI.LinearAxis();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CS7AFormDataBlockCfg_TCP_S7_Alarm));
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
			this.userControlDataBlockStat_S7_TCP_Alarm = new DatablockForms.S7AUserControlDataBlockStat_S7_Alarm();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
			this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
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
			// collapsiblePanelStatistics
			// 
			this.collapsiblePanelStatistics.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 792, 160);
			// 
			// collapsiblePanelStatistics.PanelContainer
			// 
			this.collapsiblePanelStatistics.PanelContainer.Controls.Add(this.userControlDataBlockStat_S7_TCP_Alarm);
			resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
			this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics.PanelContainer, ((bool)(resources.GetObject("collapsiblePanelStatistics.PanelContainer.ShowHelp"))));
			this.helpProvider.SetShowHelp(this.collapsiblePanelStatistics, ((bool)(resources.GetObject("collapsiblePanelStatistics.ShowHelp"))));
			resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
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
			// 
			// splitPanel1
			// 
			this.splitPanel1.Controls.Add(this.gbAddress);
			this.helpProvider.SetShowHelp(this.splitPanel1, ((bool)(resources.GetObject("splitPanel1.ShowHelp"))));
			resources.ApplyResources(this.splitPanel1, "splitPanel1");
			this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 155);
			this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
			this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
			this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -185);
			this.splitPanel1.Controls.SetChildIndex(this.gbAddress, 0);
			// 
			// splitPanel2
			// 
			this.splitPanel2.Controls.Add(this.gbQueueLoad);
			resources.ApplyResources(this.splitPanel2, "splitPanel2");
			this.helpProvider.SetShowHelp(this.splitPanel2, ((bool)(resources.GetObject("splitPanel2.ShowHelp"))));
			this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07356609F);
			this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 185);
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
			resources.ApplyResources(this.chartViewUpper, "chartViewUpper");
			this.chartViewUpper.Name = "chartViewUpper";
			this.chartViewUpper.ShowGrid = false;
			this.helpProvider.SetShowHelp(this.chartViewUpper, ((bool)(resources.GetObject("chartViewUpper.ShowHelp"))));
			this.chartViewUpper.LabelFormatting += new Telerik.WinControls.UI.ChartViewLabelFormattingEventHandler(this.radChartView1_LabelFormatting);
			// 
			// chartViewLower
			// 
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
			resources.ApplyResources(this.chartViewLower, "chartViewLower");
			this.chartViewLower.Name = "chartViewLower";
			this.chartViewLower.ShowGrid = false;
			this.helpProvider.SetShowHelp(this.chartViewLower, ((bool)(resources.GetObject("chartViewLower.ShowHelp"))));
			this.chartViewLower.LabelFormatting += new Telerik.WinControls.UI.ChartViewLabelFormattingEventHandler(this.radChartView2_LabelFormatting);
			// 
			// gbAddress
			// 
			this.gbAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbAddress.Controls.Add(this.spinEditorUpperWord);
			this.gbAddress.Controls.Add(this.lblUpperWord);
			this.gbAddress.Controls.Add(this.lblStartId);
			this.gbAddress.Controls.Add(this.spinEditorStartId);
			this.gbAddress.Controls.Add(this.lblEndId);
			this.gbAddress.Controls.Add(this.txtEndId);
			this.gbAddress.Controls.Add(this.lblLen);
			this.gbAddress.Controls.Add(this.spinEditorLen);
			resources.ApplyResources(this.gbAddress, "gbAddress");
			this.gbAddress.Name = "gbAddress";
			this.helpProvider.SetShowHelp(this.gbAddress, ((bool)(resources.GetObject("gbAddress.ShowHelp"))));
			// 
			// spinEditorUpperWord
			// 
			resources.ApplyResources(this.spinEditorUpperWord, "spinEditorUpperWord");
			this.helpProvider.SetHelpKeyword(this.spinEditorUpperWord, resources.GetString("spinEditorUpperWord.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.spinEditorUpperWord, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorUpperWord.HelpNavigator"))));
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
			this.spinEditorUpperWord.HelpRequested += new System.Windows.Forms.HelpEventHandler(HelpRequested);
			// 
			// lblUpperWord
			// 
			resources.ApplyResources(this.lblUpperWord, "lblUpperWord");
			this.helpProvider.SetHelpKeyword(this.lblUpperWord, resources.GetString("lblUpperWord.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblUpperWord, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblUpperWord.HelpNavigator"))));
			this.lblUpperWord.Name = "lblUpperWord";
			this.helpProvider.SetShowHelp(this.lblUpperWord, ((bool)(resources.GetObject("lblUpperWord.ShowHelp"))));
			this.lblUpperWord.HelpRequested += new System.Windows.Forms.HelpEventHandler(HelpRequested);
			// 
			// lblStartId
			// 
			resources.ApplyResources(this.lblStartId, "lblStartId");
			this.helpProvider.SetHelpKeyword(this.lblStartId, resources.GetString("lblStartId.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblStartId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblStartId.HelpNavigator"))));
			this.lblStartId.Name = "lblStartId";
			this.helpProvider.SetShowHelp(this.lblStartId, ((bool)(resources.GetObject("lblStartId.ShowHelp"))));
			this.lblStartId.HelpRequested += new System.Windows.Forms.HelpEventHandler(HelpRequested);
			// 
			// spinEditorStartId
			// 
			resources.ApplyResources(this.spinEditorStartId, "spinEditorStartId");
			this.helpProvider.SetHelpKeyword(this.spinEditorStartId, resources.GetString("spinEditorStartId.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.spinEditorStartId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("spinEditorStartId.HelpNavigator"))));
			this.spinEditorStartId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.spinEditorStartId.Name = "spinEditorStartId";
			this.helpProvider.SetShowHelp(this.spinEditorStartId, ((bool)(resources.GetObject("spinEditorStartId.ShowHelp"))));
			this.spinEditorStartId.TabStop = false;
			this.spinEditorStartId.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorStartId_ValueChanging);
			this.spinEditorStartId.HelpRequested += new System.Windows.Forms.HelpEventHandler(HelpRequested);
			// 
			// lblEndId
			// 
			resources.ApplyResources(this.lblEndId, "lblEndId");
			this.helpProvider.SetHelpKeyword(this.lblEndId, resources.GetString("lblEndId.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblEndId, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblEndId.HelpNavigator"))));
			this.lblEndId.Name = "lblEndId";
			this.helpProvider.SetShowHelp(this.lblEndId, ((bool)(resources.GetObject("lblEndId.ShowHelp"))));
			this.lblEndId.HelpRequested += new System.Windows.Forms.HelpEventHandler(HelpRequested);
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
			this.txtEndId.HelpRequested += new System.Windows.Forms.HelpEventHandler(HelpRequested);
			// 
			// lblLen
			// 
			resources.ApplyResources(this.lblLen, "lblLen");
			this.helpProvider.SetHelpKeyword(this.lblLen, resources.GetString("lblLen.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblLen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblLen.HelpNavigator"))));
			this.lblLen.Name = "lblLen";
			this.helpProvider.SetShowHelp(this.lblLen, ((bool)(resources.GetObject("lblLen.ShowHelp"))));
			this.lblLen.HelpRequested += new System.Windows.Forms.HelpEventHandler(HelpRequested);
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
			this.spinEditorLen.HelpRequested += new System.Windows.Forms.HelpEventHandler(HelpRequested);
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
			// userControlDataBlockStat_S7_TCP_Alarm
			// 
			resources.ApplyResources(this.userControlDataBlockStat_S7_TCP_Alarm, "userControlDataBlockStat_S7_TCP_Alarm");
			this.userControlDataBlockStat_S7_TCP_Alarm.Name = "userControlDataBlockStat_S7_TCP_Alarm";
			// 
			// CS7AFormDataBlockCfg_TCP_S7_Alarm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "CS7AFormDataBlockCfg_TCP_S7_Alarm";
			this.RootElement.ApplyShapeToControl = true;
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_Alarm_FormClosed);
			this.Load += new System.EventHandler(this.FormDataBlockCfg_Alarm_Load);
			this.Enter += new System.EventHandler(this.FormDataBlockCfg_Alarm_Enter);
			this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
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

		#endregion Designer generated code

		#endregion

		/// <summary>
		/// Formats each chart category label as uppercase hex and ignores the format string.
		/// GetFormat returns this object for any requested type, so the axis uses it as its
		/// ICustomFormatter.
		/// </summary>
		public class CMyFormatProvider : System.IFormatProvider, System.ICustomFormatter
		{
			public object GetFormat( Type formatType)
			{
				return this;
			}

			public string Format(string format, object arg, IFormatProvider formatProvider)
			{
				// The label value must be a boxed int; unboxing any other type throws. For
				// example, 255 is shown as FF.
				int intArg = (int)arg;
				return string.Format("{0:X}", intArg);
			}
		}
	}
}
