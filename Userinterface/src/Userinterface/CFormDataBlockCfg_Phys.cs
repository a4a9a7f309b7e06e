/*
 * Edits the address settings of a physical data block (memory area, DB or object number, start
 * index, length, data type, byte order and unsolicited flags) and draws live per-byte access
 * charts. Initialize binds the form to the data block, its device and the device's channel, fills
 * the drop-downs and loads the editors. PropertyValueChanged handlers then keep the editors in
 * step with the data block. User edits go through ValueChanging handlers, which validate against
 * the data block and cancel refused values. The initialization flag, saved in ourStack, stops
 * those handlers from validating values the code writes itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

namespace Userinterface
{
  public class CFormDataBlockCfg_Phys : CFormDataBlockCfg_Common 
  {
    #region members
    /// <summary>
    /// Designer text of the two unsolicited-statistics labels, captured in Load so it can be put
    /// back after the alarm memory area has relabelled them; while empty, nothing is restored.
    /// </summary>
    private string lblStatUnsolicitedSave;
    private string lblStatLastUnsolTimeSave;
    /// <summary>
    /// Data sources of chart 1's three bar series (primary, secondary, access time); the chart2
    /// lists feed the second chart used for blocks over 256 bytes. SetChartSeriesPoint adds or
    /// updates items in place, and ProcessStatisticsObject cuts them back from the end when a block
    /// shrinks.
    /// </summary>
    private BindingList<CAccessInfoObject> accessChart1SeriesPrimaryPoll;
    private BindingList<CAccessInfoObject> accessChart1SeriesSecondaryPoll;
    private BindingList<CAccessInfoObject> accessChart1SeriesAccessTime;
    private BindingList<CAccessInfoObject> accessChart2SeriesPrimaryPoll;
    private BindingList<CAccessInfoObject> accessChart2SeriesSecondaryPoll;
    private BindingList<CAccessInfoObject> accessChart2SeriesAccessTime;

    private Telerik.WinControls.UI.RadGroupBox gbAddress;
    private Telerik.WinControls.UI.RadLabel lblDataTypes;
    private Telerik.WinControls.UI.RadDropDownList dropDownListDataTypes;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorLen;
    private Telerik.WinControls.UI.RadLabel lblLen;
    private Telerik.WinControls.UI.RadTextBox txtEndIdx;
    private Telerik.WinControls.UI.RadLabel lblEndIdx;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorStartIdx;
    private Telerik.WinControls.UI.RadLabel lblStartIdx;
    private Telerik.WinControls.UI.RadSpinEditor spinEditorDBorOB;
    private Telerik.WinControls.UI.RadLabel lblDBorOB;
    private Telerik.WinControls.UI.RadDropDownList dropDownListMemoryArea;
    private Telerik.WinControls.UI.RadLabel lblMemoryArea;
    private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelAccessCharts;
    private Telerik.WinControls.UI.RadChartView chartView2;
    private Telerik.WinControls.UI.RadChartView chartView1;
    private Telerik.WinControls.UI.RadGroupBox gbAccess;
    /// <summary>
    /// Interval is 1000 ms (set in InitializeComponent); it is started and stopped by the access
    /// panel's Expanded and Collapsed events, and each tick queues one access-bitmap read.
    /// </summary>
    private System.Windows.Forms.Timer timerAccessChart;
    private Telerik.WinControls.UI.RadRadioButton radioButton_HB_LB;
    private Telerik.WinControls.UI.RadRadioButton radioButton_LB_HB;
    private Telerik.WinControls.UI.RadLabel lblByteOrder;
    private System.Windows.Forms.HelpProvider helpProvider;
    /// <summary>
    /// Placed in the base form's polling group box by InitializeComponent; InitializeUnsolCB
    /// decides whether it can be edited.
    /// </summary>
    protected Telerik.WinControls.UI.RadCheckBox cbUnsol1;
    private Telerik.WinControls.UI.RadCheckBox cbLogUnsol1;
    private Telerik.WinControls.UI.RadPanel pnlParentAccessCharts;
    /// <summary>
    /// Owns timerAccessChart, so Dispose releases the timer through it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region constructors/destructor
    /// <summary>
    /// Builds only the controls; unlike the parent constructor it wires no help and registers no
    /// group box expander.
    /// </summary>
    public CFormDataBlockCfg_Phys()
    {
      InitializeComponent();
    }

    public CFormDataBlockCfg_Phys(CFormMain parent)
      : base(parent)
    {
      InitializeComponent();

      // Must follow InitializeComponent because it walks the controls that call has just created.
      CHelpHandler.SetShowHelpRecursive(this.helpProvider, Controls);

      // Registers the access group box with its collapsible chart panel and the panel holding both
      // charts, so the base form's expander logic can resize them together.
      AddGroupBoxExpander(new CGroupBoxExpander(gbAccess, collapsiblePanelAccessCharts, pnlParentAccessCharts));
    }
    #endregion

    /// <summary>
    /// These three overrides hand the split container and its two panels to the base form, which
    /// works with them only through these properties.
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

    #region interface IDataBlockCfgFormIf
    /// <summary>
    /// Binds the form to a data block and loads every address editor from it. All loading runs with
    /// initialization set, and the finally block clears it in every case (invalid data block,
    /// missing device or a logged exception), so user edits are validated again afterwards.
    /// </summary>
    public override void Initialize(uint dataBlockID, RadTreeNode objectTreeViewNode)
    {
      try
      {
        base.Initialize(dataBlockID, objectTreeViewNode);

        CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;
        // The device ID is the data block ID with its last four decimal digits cleared, e.g. 30017
        // − (30017 % 10000) = 30017 − 17 = 30000.
        if (dataBlock != null)
        {
          // the parent form of a DataBlockCfg is the Device 
          dataBlock.Device = (CS7ADevice)CFormMain.GetObjectByIDStatic(
            this.dataBlockID - (this.dataBlockID % 10000));

          if (dataBlock.Device != null)
          {
            this.initialization = true;

            // Removing before adding keeps a single subscription per event when Initialize runs
            // again for the same objects; FormDataBlockCfg_Phys_FormClosed removes them for good.
            dataBlock.Device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
            dataBlock.Device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;

            dataBlock.Device.PropertyValueChanged -= Device_PropertyValueChanged;
            dataBlock.Device.PropertyValueChanged += Device_PropertyValueChanged;

            dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;
            dataBlock.PropertyValueChanged += DataBlock_PropertyValueChanged;

            // Order matters: InitializeMemAreaComboBox sets commWayFlag and plcType, which
            // SetCurrentMemoryAreaInComboBox uses as lookup key and InitializeDataTypeComboBox
            // filters with; that list in turn sets ioAddrsSyntaxFlag for
            // SetCurrentDataTypeInComboBox.
            this.InitializeMemAreaComboBox();
            this.SetCurrentMemoryAreaInComboBox();

            this.InitializeDB_OB_Field();

            // Written while initialization is true, so spinEditorStartIndex_ValueChanging and
            // spinEditorLength_ValueChanging skip validating these stored values.
            this.spinEditorStartIdx.Value = dataBlock.StartIndex;
            this.txtEndIdx.Text = dataBlock.EndIndex.ToString();
            // The end index is read-only and only shows what the data block computes; its text box
            // is painted hintergrundFarbe like the other read-only fields here.
            this.txtEndIdx.TextBoxElement.BackColor = hintergrundFarbe;

            this.spinEditorLen.Value = dataBlock.Length;

            this.InitializeDataTypeComboBox();
            this.SetCurrentDataTypeInComboBox();

            this.InitializeUnsolCB();
          }
          else
          {
            // A data block whose device cannot be resolved is only logged; the editors keep
            // whatever they showed before.
            CFormMain.Write2LogViewer(
              LOG_ENTRY_TYPES.ERROR,
              CErrorLogger.GetGenericError(false) + Userinterface.Properties.Strings.DeviceObjInvalid_Error,
              null,
              false);
          }
        }
        else
        {
          CFormMain.Write2LogViewer(
            LOG_ENTRY_TYPES.ERROR,
            CErrorLogger.GetGenericError(false) + Userinterface.Properties.Strings.DataBlockObjInvalid_Error,
            null,
            false);
        }
      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(
          LOG_ENTRY_TYPES.ERROR,
          CErrorLogger.GetGenericError(true),
          ex,
          false);
      }
      finally
      {
        this.initialization = false;
      }
    }

    /// <summary>
    /// Handles two online request types: ReadStatistics fills the statistics text boxes, and
    /// ReadAccessBitmap turns the block's per-byte access data into bar series on one or two
    /// charts. Any exception goes to the log viewer and the charts keep their last state.
    /// </summary>
    public override void ProcessStatisticsObject(CS7AObjectBase s7aObject,
      CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
    {
      try
      {
        if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
        {
          base.ProcessStatisticsObject(s7aObject, requestType);

          // The fragment count is shown for every physical block; the unsolicited count only when
          // the block is an S7 TCP/IP block.
          txtStatDemandedFragments.Text = (s7aObject as CS7ADataBlockPhys).FragmentCount.ToString();
          if (s7aObject is CS7ADataBlock_S7_TCP_IP)
          {
            this.txtStatUnsolicited.Text = (s7aObject as CS7ADataBlock_S7_TCP_IP).UnsolCount.ToString();
          }
          this.txtStatLastUnsolTime.Text = ((s7aObject as CS7ADataBlockPhys) as CS7ADataBlock_PhysS7_TCP_IP).UnsolTime;
        }
        else 
          if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadAccessBitmap)
        {
          int i = 0, j = 0;
          int xValue;
          // AccessTimers has one entry per byte of the block; PollModes and QualityWords are read
          // with the same byte index.
          int noOfBytesAccessedInDataBlock = (s7aObject as CS7ADataBlockPhys).AccessTimers.GetLength(0);
          // Integer half used to split the bars: 300 bytes give 150 per chart, 301 give 150 on
          // chart 1 and 151 on chart 2.
          int noOfBytesAccessedInDataBlockHalf = noOfBytesAccessedInDataBlock / 2;

          byte priAccessTime = 0;
          byte secAccessTime = 0;
          byte accessedByte = 0;

          CS7ADataBlockPhys.EPoolMode_t pollMode;
          UInt16 qualityWord;

          // Height of a full primary or secondary bar: 5 when access time is disabled, otherwise
          // AccessTimeInSeconds, the same value timerAccessChart_Tick uses as vertical maximum, so
          // such bars fill the chart height.
          byte configPriAccessTime = 5;
          if (this.dataBlock.AccessTimeDisabled == false)
            configPriAccessTime = Convert.ToByte(this.dataBlock.AccessTimeInSeconds);

          // Up to 256 bytes fit on one chart: chart 2 is hidden and chart 1 gets one bar per byte,
          // with x equal to the byte index.
          if (noOfBytesAccessedInDataBlock <= 256)         
          {
            SetNoOfVisibleCharts(1);
            SetXAxisLabelAndTickInterval(1, noOfBytesAccessedInDataBlock);

            foreach (byte val in (s7aObject as CS7ADataBlockPhys).AccessTimers)
            {
              pollMode = (s7aObject as CS7ADataBlockPhys).PollModes[i];
              qualityWord = (s7aObject as CS7ADataBlockPhys).QualityWords[i];

              xValue = i;
              // Primary bytes get a full primary bar plus an access-time bar holding the timer
              // value; secondary bytes get only a full secondary bar; any other poll mode gives
              // zero height in all three series.
              if (pollMode == CS7ADataBlockPhys.EPoolMode_t.PM_Primary)
              {
                priAccessTime = configPriAccessTime;
                secAccessTime = 0;
                accessedByte = val;
              }
              else
                if (pollMode == CS7ADataBlockPhys.EPoolMode_t.PM_Secondary)
              {
                priAccessTime = 0;
                secAccessTime = configPriAccessTime;
                accessedByte = 0;
              }
              else
              {
                priAccessTime = 0;
                secAccessTime = 0;
                accessedByte = 0;
              }

              // Every index gets a point in all three series, zero-height ones included, so the
              // lists stay equally long and aligned by byte.
              SetChartSeriesPoint(this.accessChart1SeriesPrimaryPoll, i, xValue, priAccessTime);
              SetChartSeriesPoint(this.accessChart1SeriesSecondaryPoll, i, xValue, secAccessTime);
              SetChartSeriesPoint(this.accessChart1SeriesAccessTime, i, xValue, accessedByte);

              i += 1;
            }
            // Only chart 1 carries the data-quality title.
            SetBackgroundColorOfChart(this.chartView1, true);

            // Points left over from an earlier, longer block are removed from the end so each list
            // holds exactly one point per current byte.
            while (this.accessChart1SeriesPrimaryPoll.Count >
              (s7aObject as CS7ADataBlockPhys).AccessTimers.GetLength(0))
            {
              accessChart1SeriesPrimaryPoll.RemoveAt(accessChart1SeriesPrimaryPoll.Count - 1);
            }
            while (this.accessChart1SeriesSecondaryPoll.Count >
              (s7aObject as CS7ADataBlockPhys).AccessTimers.GetLength(0))
            {
              accessChart1SeriesSecondaryPoll.RemoveAt(accessChart1SeriesSecondaryPoll.Count - 1);
            }
            while (this.accessChart1SeriesAccessTime.Count >
              (s7aObject as CS7ADataBlockPhys).AccessTimers.GetLength(0))
            {
              accessChart1SeriesAccessTime.RemoveAt(accessChart1SeriesAccessTime.Count - 1);
            }
          }
          else
          {
            // Above 256 bytes the block is split: the first half goes to chart 1 with x values
            // 0..half−1, the rest to chart 2.
            SetNoOfVisibleCharts(2);
            SetXAxisLabelAndTickInterval(2, noOfBytesAccessedInDataBlockHalf);

            foreach (byte val in (s7aObject as CS7ADataBlockPhys).AccessTimers)
            {
              // i counts chart-1 points and j chart-2 points, so i + j is always the byte index
              // into PollModes and QualityWords.
              pollMode = (s7aObject as CS7ADataBlockPhys).PollModes[i + j];
              qualityWord = (s7aObject as CS7ADataBlockPhys).QualityWords[i + j];

              if (i < noOfBytesAccessedInDataBlockHalf)
              {
                xValue = i;
                if (pollMode == CS7ADataBlockPhys.EPoolMode_t.PM_Primary)
                {
                  priAccessTime = configPriAccessTime;
                  secAccessTime = 0;
                  accessedByte = val;
                }
                else
                  if (pollMode == CS7ADataBlockPhys.EPoolMode_t.PM_Secondary)
                {
                  priAccessTime = 0;
                  secAccessTime = configPriAccessTime;
                  accessedByte = 0;
                }
                else
                {
                  priAccessTime = 0;
                  secAccessTime = 0;
                  accessedByte = 0;
                }
                SetChartSeriesPoint(accessChart1SeriesPrimaryPoll, i, xValue, priAccessTime);
                SetChartSeriesPoint(accessChart1SeriesSecondaryPoll, i, xValue, secAccessTime);
                SetChartSeriesPoint(accessChart1SeriesAccessTime, i, xValue, accessedByte);
                i += 1;
              }
              else
              {
                // Once i has reached the half it stops growing, so i + j continues the byte
                // numbering: with 300 bytes chart 2 gets x values 150..299 at list positions
                // 0..149.
                xValue = i + j;
                if (pollMode == CS7ADataBlockPhys.EPoolMode_t.PM_Primary)
                {
                  priAccessTime = configPriAccessTime;
                  secAccessTime = 0;
                  accessedByte = val;
                }
                else
                  if (pollMode == CS7ADataBlockPhys.EPoolMode_t.PM_Secondary)
                {
                  priAccessTime = 0;
                  secAccessTime = configPriAccessTime;
                  accessedByte = 0;
                }
                else
                {
                  priAccessTime = 0;
                  secAccessTime = 0;
                  accessedByte = 0;
                }
                SetChartSeriesPoint(accessChart2SeriesPrimaryPoll, j, xValue, priAccessTime);
                SetChartSeriesPoint(accessChart2SeriesSecondaryPoll, j, xValue, secAccessTime);
                SetChartSeriesPoint(accessChart2SeriesAccessTime, j, xValue, accessedByte);
                j += 1;
              }
              // These colouring and trimming steps sit inside the foreach, so they repeat for each
              // byte; chart 1 is cut to half and chart 2 to the remainder.
              SetBackgroundColorOfChart(this.chartView1, true);
              SetBackgroundColorOfChart(this.chartView2, false);


              while (this.accessChart1SeriesPrimaryPoll.Count > noOfBytesAccessedInDataBlockHalf)
              {
                accessChart1SeriesPrimaryPoll.RemoveAt(accessChart1SeriesPrimaryPoll.Count - 1);
              }
              while (accessChart1SeriesSecondaryPoll.Count > noOfBytesAccessedInDataBlockHalf)
              {
                accessChart1SeriesSecondaryPoll.RemoveAt(accessChart1SeriesSecondaryPoll.Count - 1);
              }
              while (accessChart1SeriesAccessTime.Count > noOfBytesAccessedInDataBlockHalf)
              {
                accessChart1SeriesAccessTime.RemoveAt(accessChart1SeriesAccessTime.Count - 1);
              }

              // Chart 2 keeps count minus half points, one more than chart 1 when the count is odd
              // (301 bytes: 150 and 151).
              while (this.accessChart2SeriesPrimaryPoll.Count > noOfBytesAccessedInDataBlock - noOfBytesAccessedInDataBlockHalf)
              {
                accessChart2SeriesPrimaryPoll.RemoveAt(accessChart2SeriesPrimaryPoll.Count - 1);
              }
              while (accessChart2SeriesSecondaryPoll.Count > noOfBytesAccessedInDataBlock - noOfBytesAccessedInDataBlockHalf)
              {
                accessChart2SeriesSecondaryPoll.RemoveAt(accessChart2SeriesSecondaryPoll.Count - 1);
              }
              while (accessChart2SeriesAccessTime.Count > noOfBytesAccessedInDataBlock - noOfBytesAccessedInDataBlockHalf)
              {
                accessChart2SeriesAccessTime.RemoveAt(accessChart2SeriesAccessTime.Count - 1);
              }
            }
          }
        }

      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(
          LOG_ENTRY_TYPES.ERROR,
          CErrorLogger.GetGenericError(true),
          ex,
          false);
      }
    }

    /// <summary>
    /// Writes point pointIndex of a series. If the list is too short, a new point with the given x
    /// value is appended; otherwise the existing point's access time is overwritten and its quality
    /// word and poll mode reset. Callers pass consecutive indices from 0, which makes Add place
    /// each new point at pointIndex. An existing point keeps the x value it was created with.
    /// </summary>
    private void SetChartSeriesPoint(BindingList<CAccessInfoObject> seriesDataSource, int pointIndex, int xValue, byte yValue)
    {
      if (seriesDataSource.Count <= pointIndex)
      {
        seriesDataSource.Add(new CAccessInfoObject(xValue, yValue, CS7ADataBlockPhys.EPoolMode_t.PM_Off, 0));
      }
      else
      {
        seriesDataSource[pointIndex].AccessTime = yValue;
        seriesDataSource[pointIndex].QualityWord = 0;
        seriesDataSource[pointIndex].PollMode = CS7ADataBlockPhys.EPoolMode_t.PM_Off;
      }
    }

    /// <summary>
    /// Shows one or two charts and sets the parent panel to their summed height; any value other
    /// than 1 or 2 changes nothing.
    /// </summary>
    private void SetNoOfVisibleCharts(int noOfCharts)
    {
      if (noOfCharts == 1)
      {
        this.chartView2.Visible = false;
        this.pnlParentAccessCharts.Height = this.chartView1.Height;
      }
      else
      if (noOfCharts == 2)
      {
        this.chartView2.Visible = true;
        this.pnlParentAccessCharts.Height = this.chartView1.Height + this.chartView2.Height;
      }


    }

    /// <summary>
    /// Label spacing depends on points per chart: more than 255 labels every 10th category,
    /// otherwise every 5th; ticks stay on every category. A 256-byte block on one chart gets 10, a
    /// 400-byte block split into 200 per chart gets 5. Series[0] is the access-time series, which
    /// shares its axes with the other two series.
    /// </summary>
    private void SetXAxisLabelAndTickInterval(int noOfCharts, int noOfPointsInChart)
    {
      int xLabelInterval=0, xTickInterval=0;

      if (noOfPointsInChart > 255)
      {
        xLabelInterval = 10;
        xTickInterval = 1;
      }
      else 
      {
        xLabelInterval = 5;
        xTickInterval = 1;
      }

      if (noOfCharts == 1)
      {
        (chartView1.Series[0] as BarSeries).HorizontalAxis.LabelInterval = xLabelInterval;
        ((chartView1.Series[0] as BarSeries).HorizontalAxis as CategoricalAxis).MajorTickInterval = xTickInterval;
      }
      else
        if (noOfCharts == 2)
      {
        (chartView1.Series[0] as BarSeries).HorizontalAxis.LabelInterval = xLabelInterval;
        ((chartView1.Series[0] as BarSeries).HorizontalAxis as CategoricalAxis).MajorTickInterval = xTickInterval;
        (chartView2.Series[0] as BarSeries).HorizontalAxis.LabelInterval = xLabelInterval;
        ((chartView2.Series[0] as BarSeries).HorizontalAxis as CategoricalAxis).MajorTickInterval = xTickInterval;
      }
    }

    /// <summary>
    /// Colours the whole chart by the data block's quality string, compared case-insensitively
    /// through ToUpper: "GOOD" gives pale green, "BAD, OUT OF SERVICE" light sky blue, any other
    /// text tomato. When asked, it also puts the quality string into the chart title through a
    /// format resource.
    /// </summary>
    private void SetBackgroundColorOfChart(RadChartView chart, bool displayQualityStringInTitle)
    {
      Color backColor;

      if (this.dataBlock.QualityString.ToUpper() == "GOOD") backColor = Color.PaleGreen;
      else
        if (this.dataBlock.QualityString.ToUpper() == "BAD, OUT OF SERVICE") backColor = Color.LightSkyBlue;
      else
        {
          backColor = Color.Tomato;
        }

      chart.ChartElement.BackColor = backColor;
      chart.ChartElement.BorderColor = backColor;

      if (displayQualityStringInTitle)
      {
        chart.ShowTitle = true;
        chart.Title = String.Format(
          Userinterface.Properties.Strings.DataBlockPhysBarChartDataQualLabel,
          this.dataBlock.QualityString);
      }
      else
      {
        chart.ShowTitle = false;
      }
    }

    /// <summary>
    /// Appends this form's address and access group boxes after the base form's own to the list the
    /// base form collects.
    /// </summary>
    public override void GetAllGroupBoxesOfForm(
      ref List<Telerik.WinControls.UI.RadGroupBox> gbes)
    {
      base.GetAllGroupBoxesOfForm(ref gbes);

      if (this.gbAddress != null)
      {
        gbes.Add(gbAddress);
      }
      if (this.gbAccess != null)
      {
        gbes.Add(gbAccess);
      }
    }
    #endregion

    /// <summary>
    /// Prepares the DB/object field for the current memory area. When enabled, it relabels the
    /// field, shows or hides the byte-order and data-type controls for that area, and loads the
    /// number. When disabled, it sets the field to zero and colours it to hide the text. Both paths
    /// set the spin editor inside a guarded section, so spinEditorDB_OB_ValueChanging does not
    /// validate the value.
    /// </summary>
    protected void EnableDisable_DB_OB_DS_Field(bool enable)
    {
      if (enable)
      {
        CS7ADataBlockPhys db = (CS7ADataBlockPhys)this.dataBlock;

        decimal decVal = new Decimal();

        switch (db.MemArea)
        {
          case CS7ADataBlockPhys.EMemArea_t.MA_DB:
            this.lblDBorOB.Text = "DB:";
            // A null DB number is shown as 0.
            decVal = db.DB_or_OB_Number!=null?(Decimal)db.DB_or_OB_Number:Decimal.Zero;
            this.lblByteOrder.Visible = false;
            this.radioButton_LB_HB.Visible = false;
            this.radioButton_HB_LB.Visible = false;
            this.dropDownListDataTypes.Visible = true;
            this.lblDataTypes.Visible = true;
            if (!string.IsNullOrEmpty(lblStatUnsolicitedSave))
              this.lblStatUnsolicited.Text = lblStatUnsolicitedSave;
            if (!string.IsNullOrEmpty(lblStatLastUnsolTimeSave))
              this.lblStatLastUnsolTime.Text = lblStatLastUnsolTimeSave;
            break;
          // The undefined area is edited as an object number with a selectable byte order, preset
          // from the block's ByteOrderNum.
          case CS7ADataBlockPhys.EMemArea_t.MA_UNDEF:
            this.lblDBorOB.Text = "Object:";
            decVal = db.DB_or_OB_Number != null ? (Decimal)db.DB_or_OB_Number : Decimal.Zero;
            this.lblByteOrder.Visible = true;
            this.radioButton_LB_HB.Visible = true;
            this.radioButton_HB_LB.Visible = true;
            // FMS blocks are expected to be CICSDrvDataBlockPhys; the cast result is used
            // without a check.
            if ((db as CICSDrvDataBlockPhys).ByteOrderNum == CICSDrvDataBlockPhys.EByteOrderNum_t.HB_LB)
            {
              this.radioButton_HB_LB.CheckState = CheckState.Checked;
            }
            else
            {
              this.radioButton_LB_HB.CheckState = CheckState.Checked;
            }
            this.dropDownListDataTypes.Visible = true;
            this.lblDataTypes.Visible = true;
            if (!string.IsNullOrEmpty(lblStatUnsolicitedSave))
              this.lblStatUnsolicited.Text = lblStatUnsolicitedSave;
            if (!string.IsNullOrEmpty(lblStatLastUnsolTimeSave))
              this.lblStatLastUnsolTime.Text = lblStatLastUnsolTimeSave;

            break;
          // The alarm area shows the transfer DB of an S7 TCP/IP block, hides the data type and
          // relabels the two unsolicited statistics as received signals.
          case CS7ADataBlockPhys.EMemArea_t.MA_ALARM:
            this.lblDBorOB.Text = "Transfer DB:";
            decVal = (db as CS7ADataBlock_S7_TCP_IP).TransferDB;
            this.lblByteOrder.Visible = false;
            this.radioButton_LB_HB.Visible = false;
            this.radioButton_HB_LB.Visible = false;
            this.dropDownListDataTypes.Visible = false;
            this.lblDataTypes.Visible = false;

            lblStatUnsolicited.Text = "Rec. Signals:";
            lblStatLastUnsolTime.Text = "LastSignal:";
            break;
        }

        this.spinEditorDBorOB.ReadOnly = false;
        this.ourStack.Push(this.initialization);   // avoid processing of event handlers in this function
        this.initialization = true;
        this.spinEditorDBorOB.Value = decVal;
        this.initialization = (bool)this.ourStack.Pop();
        this.spinEditorDBorOB.ShowUpDownButtons = true;
        // Resetting the local colour values returns the editor to theme colours after the disabled
        // path painted them.
        this.spinEditorDBorOB.SpinElement.TextBoxItem.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
        this.spinEditorDBorOB.SpinElement.TextBoxItem.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
        this.lblDBorOB.Enabled = true;
      }
      else
      {
        this.lblDBorOB.Text = "DB:";
        this.spinEditorDBorOB.ReadOnly = true;
        this.ourStack.Push(this.initialization);   // avoid processing of event handlers in this function
        this.initialization = true;
        this.spinEditorDBorOB.Value = Decimal.Zero;
        this.initialization = (bool)this.ourStack.Pop();
        this.spinEditorDBorOB.ShowUpDownButtons = false;
        // Text and background both get hintergrundFarbe, which hides the zero.
        this.spinEditorDBorOB.SpinElement.TextBoxItem.BackColor = hintergrundFarbe;
        this.spinEditorDBorOB.SpinElement.TextBoxItem.ForeColor = hintergrundFarbe;
        this.lblDBorOB.Enabled = false;

        // Next is only for reset of fields depending on spinEditorDBorOB from DB/OB/DS to other mem area
        this.dropDownListDataTypes.Visible = true;
        this.lblDataTypes.Visible = true;
        // Only restored when Load has captured the designer texts.
        if (!string.IsNullOrEmpty(lblStatUnsolicitedSave))
          this.lblStatUnsolicited.Text = lblStatUnsolicitedSave;
        if (!string.IsNullOrEmpty(lblStatLastUnsolTimeSave))
          this.lblStatLastUnsolTime.Text = lblStatLastUnsolTimeSave;
      }
    }

    /// <summary>
    /// Switches the data-type drop-down between editable and read-only. The read-only look paints
    /// the text box and arrow button with hintergrundFarbe; enabling resets those local values so
    /// the theme applies again.
    /// </summary>
    protected void EnableDisableDataTypeDropDownList(bool enable)
    {
      if (enable)
      {
        this.dropDownListDataTypes.ReadOnly = false;
        this.dropDownListDataTypes.DropDownListElement.TextBox.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
        this.dropDownListDataTypes.DropDownListElement.ArrowButton.Enabled = true;
        this.dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
        this.dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.ResetValue(LightVisualElement.BackColor2Property, ValueResetFlags.Local);
      }
      else
      {
        this.dropDownListDataTypes.ReadOnly = true;
        this.dropDownListDataTypes.DropDownListElement.TextBox.BackColor = hintergrundFarbe;
        this.dropDownListDataTypes.DropDownListElement.ArrowButton.Enabled = false;
        this.dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.BackColor = hintergrundFarbe;
        this.dropDownListDataTypes.DropDownListElement.ArrowButton.Fill.BackColor2 = hintergrundFarbe;
      }
    }

    /// <summary>
    /// Runs once at load. It captures the designer label texts, then builds both charts' series
    /// lists and styling, and subscribes the timer and panel events last, after the series lists
    /// exist.
    /// </summary>
    private void FormDataBlockCfg_Phys_Load(object sender, EventArgs e)
    {
      this.lblStatUnsolicitedSave = this.lblStatUnsolicited.Text;
      this.lblStatLastUnsolTimeSave = this.lblStatLastUnsolTime.Text;


      accessChart1SeriesPrimaryPoll = new BindingList<CAccessInfoObject>();
      accessChart1SeriesSecondaryPoll = new BindingList<CAccessInfoObject>();
      accessChart1SeriesAccessTime = new BindingList<CAccessInfoObject>();
      CreateAccessChartSeries(
        this.chartView1,
        this.accessChart1SeriesPrimaryPoll,
        this.accessChart1SeriesSecondaryPoll,
        this.accessChart1SeriesAccessTime);

      ((Telerik.WinControls.UI.CartesianArea)this.chartView1.Area).View.Palette = 
        new OurChartSeriesColorPalette();

      this.chartView1.ChartElement.TitleElement.TextAlignment = ContentAlignment.MiddleCenter;
      this.chartView1.ChartElement.TitleElement.Font = new Font("Arial", 10, FontStyle.Bold);

      // The legend floats at a fixed offset inside chart 1 and lays its entries out horizontally;
      // chart 2 gets a palette but no legend.
      this.chartView1.ShowLegend = true;
      this.chartView1.LegendTitle = Userinterface.Properties.Strings.DataBlockPhysBarChartColorLegendLabel;
      this.chartView1.ChartElement.LegendPosition = LegendPosition.Float;
      this.chartView1.ChartElement.LegendOffset = new Point(50, 122);
      this.chartView1.ChartElement.LegendElement.ScrollViewElement.DrawFill = true;
      this.chartView1.ChartElement.LegendElement.ScrollViewElement.BackColor = Color.LightGray;

      this.chartView1.ChartElement.LegendElement.StackElement.Orientation = Orientation.Horizontal;
      this.chartView1.ChartElement.LegendElement.StackElement.BackColor = Color.White;

      this.chartView1.ChartElement.LegendElement.TitlePosition = TitlePosition.Left;
      this.chartView1.ChartElement.LegendElement.TitleElement.Font = new Font("Arial", 10, FontStyle.Regular);
      this.chartView1.ChartElement.LegendElement.TitleElement.ForeColor = Color.Black;

      accessChart2SeriesPrimaryPoll = new BindingList<CAccessInfoObject>();
      accessChart2SeriesSecondaryPoll = new BindingList<CAccessInfoObject>();
      accessChart2SeriesAccessTime = new BindingList<CAccessInfoObject>();
      CreateAccessChartSeries(
        this.chartView2,
        this.accessChart2SeriesPrimaryPoll,
        this.accessChart2SeriesSecondaryPoll,
        this.accessChart2SeriesAccessTime);

      ((Telerik.WinControls.UI.CartesianArea)this.chartView2.Area).View.Palette = 
        new OurChartSeriesColorPalette();

      this.timerAccessChart.Tick += timerAccessChart_Tick;
      this.collapsiblePanelAccessCharts.Expanded += collapsiblePanelAccessCharts_Expanded;
      this.collapsiblePanelAccessCharts.Collapsed += collapsiblePanelAccessCharts_Collapsed;    
    }

    /// <summary>
    /// Replaces the designer series with three overlapping bar series bound to the given lists by
    /// ByteIndex and AccessTime. The access-time series is added first, so it becomes Series[0],
    /// which the axis code uses, and only it shows labels. CombineMode None keeps the bars from
    /// stacking. The y-axis maximum starts at 1 and is overwritten on every timer tick.
    /// </summary>
    private void CreateAccessChartSeries(RadChartView chart, object series1DataSource, object series2DataSource,
      object series3DataSource)
    {
      BarSeries barSeries1 = null;
      BarSeries barSeries2 = null;
      BarSeries barSeries3 = null;

      chart.Series.Clear();
      SetColorOfChartArea(chart, Color.LightGray);

      // Axes[0] and Axes[1] are the categorical and linear axes InitializeComponent adds, in that
      // order.
      CategoricalAxis xAxis = chart.Axes[0] as CategoricalAxis;
      xAxis.PlotMode = Telerik.Charting.AxisPlotMode.OnTicksPadded;
      xAxis.LabelInterval = 5;
      xAxis.LabelFitMode = Telerik.Charting.AxisLabelFitMode.Rotate;
      xAxis.LabelRotationAngle = 310;
      xAxis.ShowLabels = true;
      xAxis.LastLabelVisibility = Telerik.Charting.AxisLastLabelVisibility.Visible;
      xAxis.GapLength = 0.0;

      LinearAxis yAxis = chart.Axes[1] as LinearAxis;
      yAxis.AxisType = Telerik.Charting.AxisType.Second;
      yAxis.Maximum = 1;
      yAxis.ShowLabels = false;
      yAxis.DesiredTickCount = 0;

      barSeries3 = new BarSeries();
      barSeries3.HorizontalAxis = xAxis;
      barSeries3.VerticalAxis = yAxis;
      barSeries3.ShowLabels = true;
      barSeries3.LabelMode = BarLabelModes.InsideEnd;
      barSeries3.LabelRotationAngle = 320;
      barSeries3.DataSource = series3DataSource;
      barSeries3.ValueMember = "AccessTime";
      barSeries3.CategoryMember = "ByteIndex";
      barSeries3.LegendTitle = Userinterface.Properties.Strings.DataBlockPhysBarChartColorLegendbytesRequested;
      barSeries3.CombineMode = Telerik.Charting.ChartSeriesCombineMode.None;
      chart.Series.Add(barSeries3);

      barSeries1 = new BarSeries();
      barSeries1.HorizontalAxis = xAxis;
      barSeries1.VerticalAxis = yAxis;
      barSeries1.ShowLabels = false;
      barSeries1.DataSource = series1DataSource;
      barSeries1.ValueMember = "AccessTime";
      barSeries1.CategoryMember = "ByteIndex";
      barSeries1.LegendTitle = Userinterface.Properties.Strings.DataBlockPhysBarChartColorLegendPrimRate;
      barSeries1.CombineMode = Telerik.Charting.ChartSeriesCombineMode.None;
      chart.Series.Add(barSeries1);

      barSeries2 = new BarSeries();
      barSeries2.HorizontalAxis = xAxis;
      barSeries2.VerticalAxis = yAxis;
      barSeries2.ShowLabels = false;
      barSeries2.DataSource = series2DataSource;
      barSeries2.ValueMember = "AccessTime";
      barSeries2.CategoryMember = "ByteIndex";
      barSeries2.LegendTitle = Userinterface.Properties.Strings.DataBlockPhysBarChartColorLegendSecRate;
      barSeries2.CombineMode = Telerik.Charting.ChartSeriesCombineMode.None;
      chart.Series.Add(barSeries2);

      // Attached once per chart, since Load calls this method once for each.
      chart.LabelFormatting += new ChartViewLabelFormattingEventHandler(radChartView_LabelFormatting);

    }

    /// <summary>
    /// Gives the plot area one flat colour: both fill colours and both alternating colours get the
    /// same value, so no stripes appear.
    /// </summary>
    private void SetColorOfChartArea(RadChartView chart, Color backColor)
    {
      CartesianArea ar = chart.GetArea<CartesianArea>();
      ar.ShowGrid = true;
      CartesianGrid gr = ar.GetGrid<CartesianGrid>();
      gr.DrawHorizontalFills = true;
      gr.DrawVerticalFills = true;
      gr.DrawHorizontalStripes = false;
      gr.DrawVerticalStripes = false;
      gr.BorderDashStyle = DashStyle.Solid;
      ar.Grid.BackColor = backColor;
      ar.Grid.BackColor2 = backColor;
      ar.Grid.AlternatingBackColor = backColor;
      ar.Grid.AlternatingBackColor2 = backColor;
    }    

    /// <summary>
    /// Undoes the subscriptions made in Initialize so the data block, device and channel stop
    /// calling into a closed form; it returns at once if no data block was ever set.
    /// </summary>
    private void FormDataBlockCfg_Phys_FormClosed(object sender, FormClosedEventArgs e)
    {
      if (this.dataBlock == null)
        return;
      if (this.dataBlock.Device != null)
      {
        if (this.dataBlock.Device.Channel != null)
          this.dataBlock.Device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
        this.dataBlock.Device.PropertyValueChanged -= Device_PropertyValueChanged;
      }
      this.dataBlock.PropertyValueChanged -= DataBlock_PropertyValueChanged;
    }

    /// <summary>
    /// F1 help: looks up the keyword stored for the control that raised the event.
    /// </summary>
    private void HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      CHelpHandler.HelpRequested(this,
        this.helpProvider.HelpNamespace,
        this.helpProvider.GetHelpKeyword(sender as Control));
    }

    #region mem area combo box, von address fields
    /// <summary>
    /// Lists only the memory areas allowed for the current channel. An entry appears when its
    /// comm-way flags include the channel's CommWayFlag and its PLC-type flags include the plcType
    /// derived below. Without a device or channel, the list stays empty and the fields stay
    /// NOT_YET_SPECIFIED and ALL. A single remaining entry is selected at once.
    /// </summary>
    private void InitializeMemAreaComboBox()
    {
      try
      {
        this.dropDownListMemoryArea.Items.Clear();
        this.commWayFlag = CS7AChannel.ECommWayFlags_t.NOT_YET_SPECIFIED;
        this.plcType = CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.ALL;
        if ((this.dataBlock.Device != null) && (this.dataBlock.Device.Channel != null))
        {
          this.commWayFlag = this.dataBlock.Device.Channel.CommWayFlag;
          switch (commWayFlag)
          {
            case CS7AChannel.ECommWayFlags_t.TCP_S7:
              // Only TCP S7 devices supply their own PLC type; the other listed comm ways map to
              // fixed flag sets, and unlisted ones keep ALL.
              this.plcType = (this.dataBlock.Device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag;
              break;
            case CS7AChannel.ECommWayFlags_t.MPI_PB_CIF_50:
            case CS7AChannel.ECommWayFlags_t.DP_CIFX_CIF50:
              this.plcType = CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.ALL_BUT_LOGO;
              break;
            case CS7AChannel.ECommWayFlags_t.PG_PC_INTERFACE:
              this.plcType = CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.ALL;
              break;
            case CS7AChannel.ECommWayFlags_t.HFB_ALL:
              this.plcType = CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.NONE;
              break;
          }

          foreach (KeyValuePair<string, CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType> cList in 
            CS7ADataBlockPhys.MemArea_Name2EnumDictionary)
          {
            if ((cList.Value.commWayFlag.HasFlag(this.commWayFlag) == true) &&
              (cList.Value.plcTypeFlag.HasFlag(this.plcType)== true))
            {
              RadListDataItem lItem = new RadListDataItem();
              lItem.Text = cList.Key;
              lItem.Tag = (int)cList.Value.memArea;
              this.dropDownListMemoryArea.Items.Add(lItem);
            }
          }

          if (this.dropDownListMemoryArea.Items.Count == 1)
          {
            this.dropDownListMemoryArea.SelectedItem = this.dropDownListMemoryArea.Items[0];
          }
        }
        // Sizes the pop-up to fit all items at 19 pixels each plus 2, e.g. 4 items give 4 × 19 + 2
        // = 78 pixels.
        this.dropDownListMemoryArea.DropDownMinSize = new Size(0, (this.dropDownListMemoryArea.Items.Count * 19) + 2);
        this.dropDownListMemoryArea.DropDownHeight = this.dropDownListMemoryArea.DropDownMinSize.Height;
      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(
          LOG_ENTRY_TYPES.ERROR,
          CErrorLogger.GetGenericError(true),
          ex,
          false);
      }
    }

    /// <summary>
    /// Finds the display name by reverse lookup in MemArea_Name2EnumDictionary, keyed by the
    /// block's memory area plus commWayFlag and plcType, so InitializeMemAreaComboBox must have run
    /// first. The selection happens inside a guarded section, so
    /// dropDownListMemoryAreas_SelectedIndexChanging does not validate it.
    /// </summary>
    private void SetCurrentMemoryAreaInComboBox()
    {
      string txtMemoryArea = String.Empty;
      CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;
      CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType _key =
        new CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType(
          dataBlock.MemArea,
          this.commWayFlag,
          this.plcType);
      CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetKey(_key, out txtMemoryArea);

      this.ourStack.Push(this.initialization);   // avoid processing of event handlers in this function
      this.initialization = true;
      this.dropDownListMemoryArea.SelectedValue = txtMemoryArea;
      this.initialization = (bool)this.ourStack.Pop();
    }

    /// <summary>
    /// Loads the DB/object field for the DB, undefined and alarm areas and disables it for all
    /// others. In the undefined area the block's start index is forced to 1 and its editor
    /// disabled; the DB and alarm areas keep the start index editable.
    /// </summary>
    private void InitializeDB_OB_Field()
    {
      CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;

      if ((dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DB) ||
          (dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_UNDEF) ||
          (dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_ALARM))
      {
        this.EnableDisable_DB_OB_DS_Field(true);
        if ((dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DB) ||
            (dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_UNDEF))
        {
          this.spinEditorDBorOB.Value = (dataBlock.DB_or_OB_Number!= null)?Convert.ToDecimal(dataBlock.DB_or_OB_Number):Decimal.Zero;
          if (dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_UNDEF)
          {
            (this.dataBlock as CS7ADataBlockPhys).StartIndex = 1;
            this.spinEditorStartIdx.Enabled = false;
          }
          else
          {
            this.spinEditorStartIdx.Enabled = true;
          }
        }
        else
        {
          this.spinEditorDBorOB.Value = Convert.ToDecimal((this.dataBlock as CS7ADataBlock_S7_TCP_IP).TransferDB);
          this.spinEditorStartIdx.Enabled = true;
        }
      }
      else
      {
        this.EnableDisable_DB_OB_DS_Field(false);
      }
    }

    /// <summary>
    /// Fills the data-type list with entries whose comm-way flags include commWayFlag and whose I/O
    /// address syntax flags include the channel's IOAddrSyntaxFlag, which is stored in
    /// ioAddrsSyntaxFlag for SetCurrentDataTypeInComboBox.
    /// </summary>
    private void InitializeDataTypeComboBox()
    {
      try
      {
        this.dropDownListDataTypes.Items.Clear();
        if ((this.dataBlock.Device != null) && (this.dataBlock.Device.Channel != null))
        {
          this.ioAddrsSyntaxFlag = (this.dataBlock.Device.Channel as CICSDrvChannelPhys).IOAddrSyntaxFlag;

          foreach (KeyValuePair<string, CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax>cList in 
            CS7ADataBlockPhys.DataType_Name2EnumDictionary)
          {
            if ((cList.Value.commWayFlag.HasFlag(this.commWayFlag) == true) &&
              (cList.Value.ioAddrSyntaxFlags.HasFlag(this.ioAddrsSyntaxFlag) == true))
            {
              RadListDataItem lItem = new RadListDataItem();
              lItem.Text = cList.Key;
              lItem.Tag = (int)cList.Value.dataType;
              this.dropDownListDataTypes.Items.Add(lItem);
            }
          }
        }


        // By C# precedence this reads PG_PC_INTERFACE OR ((TCP_S7, DP_CIFX_CIF50 or MPI_PB_CIF_50)
        // AND syntax S7M_COMP): a PG/PC interface always allows choosing a data type, the other
        // three only with S7M_COMP syntax, and every other case leaves the list read-only.
        if ((commWayFlag == CS7AChannel.ECommWayFlags_t.PG_PC_INTERFACE) || 
            ((commWayFlag == CS7AChannel.ECommWayFlags_t.TCP_S7) ||
             (commWayFlag == CS7AChannel.ECommWayFlags_t.DP_CIFX_CIF50) ||
             (commWayFlag == CS7AChannel.ECommWayFlags_t.MPI_PB_CIF_50)) &&
            ((this.dataBlock.Device.Channel as CICSDrvChannelPhys).IOAddrSyntaxNum == CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7M_COMP))
        {
          EnableDisableDataTypeDropDownList(true);
        }
        else
        {
          EnableDisableDataTypeDropDownList(false);
        }

        // Same sizing rule as the memory-area list: 19 pixels per item plus 2.
        this.dropDownListDataTypes.DropDownMinSize = new Size(0, (this.dropDownListDataTypes.Items.Count * 19) + 2);
        this.dropDownListDataTypes.DropDownHeight = this.dropDownListDataTypes.DropDownMinSize.Height;
      }
      catch (Exception ex)
      {
        CFormMain.Write2LogViewer(
          LOG_ENTRY_TYPES.ERROR,
          CErrorLogger.GetGenericError(true),
          ex,
          false);
      }
    }

    /// <summary>
    /// Reverse lookup like SetCurrentMemoryAreaInComboBox, keyed by the block's DataTypeNum,
    /// commWayFlag and ioAddrsSyntaxFlag; selected inside a guarded section so
    /// dropDownListDataType_SelectedIndexChanging accepts it unchecked.
    /// </summary>
    private void SetCurrentDataTypeInComboBox()
    {
      string txtDataType = String.Empty;
      CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;
      CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax _key =
        new CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax(
          dataBlock.DataTypeNum,
          this.commWayFlag,
          this.ioAddrsSyntaxFlag);
      CS7ADataBlockPhys.DataType_Name2EnumDictionary.TryGetKey(_key, out txtDataType);

      this.ourStack.Push(this.initialization);   // avoid processing of event handlers in this function
      this.initialization = true;
      this.dropDownListDataTypes.SelectedValue = txtDataType;
      this.initialization = (bool)this.ourStack.Pop();
    }

    /// <summary>
    /// Enables the unsolicited and unsolicited-logging boxes only for a TCP S7 channel with
    /// connection type OT whose device has ReadUnsolicitedNum 1; otherwise both are disabled and
    /// the unsolicited box is unchecked. With no device or channel, neither box is touched.
    /// </summary>
    private void InitializeUnsolCB()
    {
      this.ourStack.Push(this.initialization);   // avoid processing of event handlers in this function
      this.initialization = true;

      // Editing of Unsol checkbox will only be enabled in a Device's Unsol data block
      if ((dataBlock.Device != null) &&
        (dataBlock.Device.Channel != null))
      {
        if ((dataBlock.Device.Channel
          is CS7AChannel_TCP_S7) &&
            ((dataBlock.Device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum
              == EConnTypeTCPNum_t.OT) &&
          ((dataBlock.Device
            as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum==1))
        {
          this.cbUnsol1.Checked = (dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum;
          this.cbUnsol1.Enabled = true;
          // Bit value 4 of Log2FileNum marks unsolicited logging: 5 & 4 = 4 checks the box, 3 & 4
          // = 0 clears it.
          this.cbLogUnsol1.CheckState = (((int)this.dataBlock.Log2FileNum & 4) == 4) ?
            CheckState.Checked : CheckState.Unchecked;
          this.cbLogUnsol1.Enabled = true;
        }
        else
        {
          this.cbUnsol1.Checked = false;
          this.cbUnsol1.Enabled = false;
          this.cbLogUnsol1.Enabled = false;
        }
      }

      this.initialization = (bool)this.ourStack.Pop();
    }
    #endregion


    #region event handlers
    /// <summary>
    /// Reacts only to a change of the channel's I/O address syntax. It re-reads the block's data
    /// type, makes the drop-down editable for S7M_COMP and read-only otherwise, then reselects the
    /// current data type. The earlier initialization value is restored from ourStack at the end,
    /// and the handler always returns true.
    /// </summary>
    private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
    {
      CS7AChannel channel = dataBlock.Device.Channel;

      this.ourStack.Push(initialization);   // avoid processing of event handlers in this function
      this.initialization = true;

      if (e.Property.Name == CS7AObjectBase.GetPropertyName<CICSDrvChannelPhys.EIoAddrSyntaxNum_t>(() => (channel as CICSDrvChannelPhys).IOAddrSyntaxNum))
      {
        this.dataBlock.GetPropertyValue<CS7ADataBlockPhys.EDataTypeNum_t>(
        () => (this.dataBlock as CS7ADataBlockPhys).DataTypeNum);

        if ((channel as CICSDrvChannelPhys).IOAddrSyntaxNum == CICSDrvChannelPhys.EIoAddrSyntaxNum_t.S7M_COMP)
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
      this.initialization = (bool)this.ourStack.Pop();
      return true;
    }

    /// <summary>
    /// Any device property change reruns InitializeUnsolCB, because whether the unsolicited boxes
    /// can be edited depends on device settings.
    /// </summary>
    private bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
    {
      this.ourStack.Push(this.initialization);   // avoid processing of event handlers in this function
      this.initialization = true;

      InitializeUnsolCB();

      this.initialization = (bool)this.ourStack.Pop();
      return true;
    }

    /// <summary>
    /// Mirrors data block property changes into the editors, matching the changed name against
    /// names taken from lambda expressions. A memory-area change reloads the area selection, the
    /// DB/object field and the data type, and the data type is re-read before it is shown. This
    /// handler sets initialization to true and then to false directly, without saving or restoring
    /// the earlier value.
    /// </summary>
    private bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
    {
      CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;

      this.initialization = true;
      if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7ADataBlockPhys.EMemArea_t>(() => dataBlock.MemArea))
      {
        this.SetCurrentMemoryAreaInComboBox();

        this.InitializeDB_OB_Field();

        this.dataBlock.GetPropertyValue<CS7ADataBlockPhys.EDataTypeNum_t>(
          () => (this.dataBlock as CS7ADataBlockPhys).DataTypeNum);

        this.SetCurrentDataTypeInComboBox();
      }
      else 
        if (e.Property.Name == CS7AObjectBase.GetPropertyName<int?>(() => dataBlock.DB_or_OB_Number))
      {
        this.InitializeDB_OB_Field();
      }
      else 
        if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => dataBlock.StartIndex))
      {
        this.spinEditorStartIdx.Value = dataBlock.StartIndex;
      }
      else 
        if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => dataBlock.EndIndex))
      {
        this.txtEndIdx.Text = dataBlock.EndIndex.ToString();
      }
      else 
        if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => dataBlock.Length))
      {
        this.spinEditorLen.Value = dataBlock.Length;
      }
      else 
        if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7ADataBlockPhys.EDataTypeNum_t>(() => dataBlock.DataTypeNum))
      {
        this.SetCurrentDataTypeInComboBox();
      }
      else 
        if ((this.dataBlock is CS7ADataBlock_S7_TCP_IP) &&
        (e.Property.Name == CS7AObjectBase.GetPropertyName<bool>(() => (this.dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum)))
      {
        this.cbUnsol1.CheckState = (this.dataBlock as CS7ADataBlock_S7_TCP_IP).UnsolNum ?
          CheckState.Checked : CheckState.Unchecked;
      }

      this.initialization = false;
      return true;
    }
    #endregion

    #region validate values via SetProperty...
    /// <summary>
    /// Validates a memory-area choice before the drop-down accepts it. The item text is mapped to
    /// its enum and checked with ValidatePropertyValue; a refusal shows an error and cancels. On
    /// success, the DB/object field, data type, end address and length are refreshed. Code-driven
    /// selections are skipped through initialization, and any exception ends the handler without
    /// cancelling.
    /// </summary>
    private void dropDownListMemoryAreas_SelectedIndexChanging(
      object sender, PositionChangingCancelEventArgs e)
    {
      try
      {
        if (this.initialization == false)
        {
          CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;

          CS7ADataBlockPhys.CMap_MemArae_CommWay_PLCType tmpVal;

          if (CS7ADataBlockPhys.MemArea_Name2EnumDictionary.TryGetValue(
            (sender as RadDropDownList).Items[e.Position].Text,
            out tmpVal))
          {
            if (this.dataBlock.ValidatePropertyValue<CS7ADataBlockPhys.EMemArea_t>(
              true, () => dataBlock.MemArea, tmpVal.memArea) == false)
            {
              RadMessageBox.Show(
                this,
                Userinterface.Properties.Strings.MemAreaInvalid_Error,
                "",
                MessageBoxButtons.OK,
                RadMessageIcon.Error,
                MessageBoxDefaultButton.Button1);

              e.Cancel = true;
            }
            else
            {
              this.InitializeDB_OB_Field();

              (this.dataBlock as CS7ADataBlockPhys).GetPropertyValue<CS7ADataBlockPhys.EDataTypeNum_t>(
                () => dataBlock.DataTypeNum);

              this.SetCurrentDataTypeInComboBox();

              UpdateEndAddress(dataBlock);
              UpdateLength(dataBlock);
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Validates a new DB or object number. For DB and undefined areas the start address becomes
    /// number.startIndex, e.g. new value 12 with start index 4 gives "12.4", and DB_or_OB_Number is
    /// set only if that passes. For the alarm area the value is validated as the transfer DB. A
    /// refused value shows a message and cancels the edit.
    /// </summary>
    private void spinEditorDB_OB_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      string newAddress = String.Empty;
      try
      {
        if (this.initialization == false)
        {
          CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;

          this.GetCurrentObject();

          if ((dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DB) ||
            (dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_UNDEF))
          {
            newAddress = String.Format(
              "{0}.{1}",
              Convert.ToInt32(e.NewValue),
              dataBlock.StartIndex);

            if (this.dataBlock.ValidatePropertyValue<string>(true, () => dataBlock.StartAddress, newAddress) == false)
            {
              // driver reports an address overlap
              if (this.dataBlock.Last_COM_HResult == -1056767218)
              {
                RadMessageBox.Show(
                  this,
                  Userinterface.Properties.Strings.AddrOverlap_Error,
                  "",
                  MessageBoxButtons.OK,
                  RadMessageIcon.Error,
                  MessageBoxDefaultButton.Button1);
              }
              else
              {
                RadMessageBox.Show(
                  this,
                  Userinterface.Properties.Strings.StartAddrInvalid_Error,
                  "",
                  MessageBoxButtons.OK,
                  RadMessageIcon.Error,
                  MessageBoxDefaultButton.Button1);
              }
              e.Cancel = true;
            }
            else
            {
              this.dataBlock.SetPropertyValue<int?>(() => dataBlock.DB_or_OB_Number, Convert.ToInt32(e.NewValue));
            }
          } 
          else 
            if (dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_ALARM)
          {
            if (this.dataBlock.ValidatePropertyValue<UInt16>(true,
              ()=> (this.dataBlock as CS7ADataBlock_S7_TCP_IP).TransferDB, 
              Convert.ToUInt16(e.NewValue)) == false)
            {
              RadMessageBox.Show(
                  this,
                  Userinterface.Properties.Strings.TransDBNumInvalid_Error,
                  "",
                  MessageBoxButtons.OK,
                  RadMessageIcon.Error,
                  MessageBoxDefaultButton.Button1);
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
    /// Validates a new start index as part of the start address: "DB.index" for DB and undefined
    /// areas, e.g. DB 7 and index 20 give "7.20", and the bare index for others. On refusal it
    /// shows the driver message for the first property with an error (or a generic text) and
    /// cancels. On acceptance it writes StartIndex back and refreshes the end address.
    /// </summary>
    private void spinEditorStartIndex_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      string newAddress = String.Empty;
      try
      {
        if (this.initialization == false)
        {
          CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;

          this.GetCurrentObject();

          if ((dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_DB) ||
            (dataBlock.MemArea == CS7ADataBlockPhys.EMemArea_t.MA_UNDEF))
          {
            newAddress = String.Format(
              "{0}.{1}",
              dataBlock.DB_or_OB_Number,
              Convert.ToInt32(e.NewValue));
          }
          else
          {
            newAddress = String.Format(
              "{0}",
              Convert.ToInt32(e.NewValue));
          }

          if (this.dataBlock.ValidatePropertyValue<string>(
            true,
            () => dataBlock.StartAddress,
            newAddress) == false)
          {
            if (this.dataBlock.PropertiesWithErrors.Count > 0)
            {
              String errorMsg = parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);

              RadMessageBox.Show(
                this,
                errorMsg,
                "",
                MessageBoxButtons.OK,
                RadMessageIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
            else
            {
              RadMessageBox.Show(
                this,
                Userinterface.Properties.Strings.StartAddrInvalid_Error,
                "",
                MessageBoxButtons.OK,
                RadMessageIcon.Error,
                MessageBoxDefaultButton.Button1);
            }

            e.Cancel = true;
          }
          else
          {
            dataBlock.SetPropertyValue<int>(() => dataBlock.StartIndex, dataBlock.StartIndex);
            UpdateEndAddress(dataBlock);
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Validates a new length directly against the Length property, reporting refusals the same way
    /// as the start index; on success the end address is re-read and shown.
    /// </summary>
    private void spinEditorLength_ValueChanging(object sender, ValueChangingEventArgs e)
    {
      string newAddress = String.Empty;
      try
      {
        if (this.initialization == false)
        {
          CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;

          this.GetCurrentObject();

          if (this.dataBlock.ValidatePropertyValue<int>(
            true,
            () => dataBlock.Length,
            Convert.ToInt32(e.NewValue)) == false)
          {
            if (this.dataBlock.PropertiesWithErrors.Count > 0)
            {
              String errorMsg = parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);

              RadMessageBox.Show(
                this,
                errorMsg,
                "",
                MessageBoxButtons.OK,
                RadMessageIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
            else
            {
              RadMessageBox.Show(
                this,
                Userinterface.Properties.Strings.LengthInvalid_Error,
                "",
                MessageBoxButtons.OK,
                RadMessageIcon.Error,
                MessageBoxDefaultButton.Button1);
            }

            e.Cancel = true;
          }
          else
          {
            this.UpdateEndAddress(dataBlock);
          }
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Re-reads Length from the data block, shows it in spinEditorLen and writes the same value
    /// back, all inside a guarded section so spinEditorLength_ValueChanging skips it.
    /// </summary>
    private void UpdateLength(CS7ADataBlockPhys dataBlock)
    {
      this.ourStack.Push(this.initialization);   // avoid processing of event handlers in this function
      this.initialization = true;
      this.dataBlock.GetPropertyValue<int>(() => dataBlock.Length);
      this.spinEditorLen.Value = dataBlock.Length;

      this.dataBlock.SetPropertyValue<int>(() => dataBlock.Length, dataBlock.Length);
      this.initialization = (bool)this.ourStack.Pop();
    }

    /// <summary>
    /// Same pattern for the end: re-reads EndAddress, shows EndIndex in the read-only text box and
    /// writes EndIndex back, inside a guarded section.
    /// </summary>
    private void UpdateEndAddress(CS7ADataBlockPhys dataBlock)
    {
      this.ourStack.Push(this.initialization);   // avoid processing of event handlers in this function
      this.initialization = true;
      this.dataBlock.GetPropertyValue<string>(() => dataBlock.EndAddress);
      this.txtEndIdx.Text = dataBlock.EndIndex.ToString();

      this.dataBlock.SetPropertyValue<int>(() => dataBlock.EndIndex, dataBlock.EndIndex);
      this.initialization = (bool)this.ourStack.Pop();
    }

    /// <summary>
    /// Validates a data-type choice through DataType_Name2EnumDictionary. A refusal shows an error
    /// and cancels; an accepted value refreshes the end address and length. While initialization is
    /// set, the change is accepted without any check.
    /// </summary>
    private void dropDownListDataType_SelectedIndexChanging(
      object sender, PositionChangingCancelEventArgs e)
    {
      try
      {
        if (this.initialization == false)
        {
          CS7ADataBlockPhys dataBlock = (CS7ADataBlockPhys)this.dataBlock;

          this.GetCurrentObject();

          CS7ADataBlockPhys.CMap_DataType_CommWay_IOAddrSyntax tmpVal;

          if (CS7ADataBlockPhys.DataType_Name2EnumDictionary.TryGetValue(
            (sender as RadDropDownList).Items[e.Position].Text, out tmpVal))
          {
            if (this.dataBlock.ValidatePropertyValue<CS7ADataBlockPhys.EDataTypeNum_t>(
              true, () => dataBlock.DataTypeNum, tmpVal.dataType) == false)
            {
              RadMessageBox.Show(
                this,
                Userinterface.Properties.Strings.DataTypeInvalid_Error,
                "",
                MessageBoxButtons.OK,
                RadMessageIcon.Error,
                MessageBoxDefaultButton.Button1);

              e.Cancel = true;
            }
            else
            {
              UpdateEndAddress(dataBlock);
              UpdateLength(dataBlock);

              e.Cancel = false;
            }
          }
        }
        else
        {
          e.Cancel = false;
        }
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Only the HB/LB button has this handler: turning it on asks for HB_LB, turning it off by
    /// picking the other button asks for LB_HB. Validation runs only when that differs from the
    /// block's current byte order; a refusal shows the driver message, if any, and cancels the
    /// toggle.
    /// </summary>
    private void radioButton_HB_LB_ToggleStateChanging(object sender, StateChangingEventArgs args)
    {
      if (this.initialization == false)
      {
        this.GetCurrentObject();

        ToggleState tmpToggleState = args.NewValue;
        CS7ADataBlockPhys.EByteOrderNum_t setVal = 
          tmpToggleState == ToggleState.On ? 
            CS7ADataBlockPhys.EByteOrderNum_t.HB_LB : CS7ADataBlockPhys.EByteOrderNum_t.LB_HB;
        
        if ((dataBlock as CS7ADataBlockPhys).ByteOrderNum != setVal)
        {
          if (dataBlock.ValidatePropertyValue<CICSDrvDataBlockPhys.EByteOrderNum_t>(
            true, () => (dataBlock as CICSDrvDataBlockPhys).ByteOrderNum, setVal))
          {
            // no problem can be accepted
            args.Cancel = false;
          }
          else
          {
            if (this.dataBlock.PropertiesWithErrors.Count > 0)
            {
              this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.dataBlock.PropertiesWithErrors[0]);
              RadMessageBox.Show(
                this,
                s7adrvErrorMsg,
                "S7ADRV reports the following error:",
                MessageBoxButtons.OK,
                RadMessageIcon.Error,
                MessageBoxDefaultButton.Button1);
            }
            args.Cancel = true;
          }
        }
      }
    }
    #endregion

    /// <summary>
    /// Labels only the two ends of each run of non-zero bars with their byte index. Example, access
    /// times 3,3,0,3,3,3,0 at indices 0..6: index 0 is labelled as the first point, 1 labelled
    /// raised (next is zero), 3 labelled (previous is zero), 5 labelled raised, and 2, 4 and 6 stay
    /// blank. Any exception is caught and ignored.
    /// </summary>
    private void radChartView_LabelFormatting(object sender, ChartViewLabelFormattingEventArgs e)
    {
      try
      {
        int currentIndex = e.Series.DataPoints.IndexOf(e.LabelElement.DataPoint);
        bool highDensityChart = e.Series.DataPoints.Count > 255;

        if ((e.LabelElement.DataPoint.DataItem as CAccessInfoObject).AccessTime > 0)
        {
          (e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).LabelPos =
              CAccessInfoObject.ELabelPos.normal;

          // The first and last points are checked before the neighbour tests, so currentIndex − 1
          // and currentIndex + 1 stay in range in the later branches.
          if (currentIndex == 0)
          {
            e.LabelElement.Text = (e.LabelElement.DataPoint.DataItem as CAccessInfoObject).ByteIndex.ToString();
            (e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).IsLabled = true;
          }
          else
            if (currentIndex == (e.Series.DataPoints.Count - 1))
          {
            e.LabelElement.Text = (e.LabelElement.DataPoint.DataItem as CAccessInfoObject).ByteIndex.ToString();
            (e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).IsLabled = true;
            // A last point that ends a longer run is raised, so its label does not sit on the
            // neighbouring bar's label.
            if ((e.Series.DataPoints[currentIndex - 1].DataItem as CAccessInfoObject).AccessTime > 0)
            {
              (e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).LabelPos =
                CAccessInfoObject.ELabelPos.high;
            }
          }
          else 
            if ((e.Series.DataPoints[currentIndex - 1].DataItem as CAccessInfoObject).AccessTime == 0)
          {
            e.LabelElement.Text = (e.LabelElement.DataPoint.DataItem as CAccessInfoObject).ByteIndex.ToString();
            (e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).IsLabled = true;
          }
          else 
            if ((e.Series.DataPoints[currentIndex + 1].DataItem as CAccessInfoObject).AccessTime == 0)
          {
            e.LabelElement.Text = (e.LabelElement.DataPoint.DataItem as CAccessInfoObject).ByteIndex.ToString();
            (e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).IsLabled = true;
            (e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).LabelPos =
              CAccessInfoObject.ELabelPos.high;
          }
          else
          {
            e.LabelElement.Text = "";
            (e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).IsLabled = false;
          }

          // LabelPos sets the label's distance from the bar: normal 2, low 10, high 20.
          if ((e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).IsLabled)
          {
            switch ((e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).LabelPos)
            {
              case CAccessInfoObject.ELabelPos.normal:
                (e.LabelElement as BarLabelElement).DistanceToLabel = 2;
                break;
              case CAccessInfoObject.ELabelPos.low:
                (e.LabelElement as BarLabelElement).DistanceToLabel = 10;
                break;
              case CAccessInfoObject.ELabelPos.high:
                (e.LabelElement as BarLabelElement).DistanceToLabel = 20;
                break;
            }

            (e.LabelElement as BarLabelElement).Font = new Font("Arial", 8, FontStyle.Regular);
            (e.LabelElement as BarLabelElement).BackColor = Color.Transparent;
            (e.LabelElement as BarLabelElement).BorderColor = Color.Transparent;
          }
        }
        else
        {
          e.LabelElement.Text = "";
          (e.Series.DataPoints[currentIndex].DataItem as CAccessInfoObject).IsLabled = false;
        }

      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// The access timer runs only while the chart panel is expanded.
    /// </summary>
    private void collapsiblePanelAccessCharts_Expanded(object sender, EventArgs e)
    {
      this.timerAccessChart.Start();
    }

    private void collapsiblePanelAccessCharts_Collapsed(object sender, EventArgs e)
    {
      this.timerAccessChart.Stop();
    }

    /// <summary>
    /// Each tick sets both charts' vertical maximum to the bar height ProcessStatisticsObject uses,
    /// then queues an access-bitmap read for this block, with this form passed as the requester.
    /// Ticks while the form is hidden or the panel collapsed do nothing.
    /// </summary>
    private void timerAccessChart_Tick(object sender, EventArgs e)
    {
      if ((this.Visible == true) && (this.collapsiblePanelAccessCharts.IsExpanded))
      {
        // For chart reasons Max. for vertical axis is 5 seconds
        if (this.dataBlock.AccessTimeDisabled)
        {
          ((this.chartView1.Series[0] as CartesianSeries).VerticalAxis as LinearAxis).Maximum = 5;
          ((this.chartView2.Series[0] as CartesianSeries).VerticalAxis as LinearAxis).Maximum = 5;
        }
        else
        {
          ((this.chartView1.Series[0] as CartesianSeries).VerticalAxis as LinearAxis).Maximum = Convert.ToDouble(this.dataBlock.AccessTimeInSeconds);
          ((this.chartView2.Series[0] as CartesianSeries).VerticalAxis as LinearAxis).Maximum = Convert.ToDouble(this.dataBlock.AccessTimeInSeconds);
        }
        CS7ADrvThreadMsgQueueRequests.COnlineRequest req =
            new CS7ADrvThreadMsgQueueRequests.COnlineRequest(
              CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadAccessBitmap,
              this.dataBlock,
              this,
              CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption.None,
              null);

        parent.BackgroundThreads.S7ADrvThreadMsgQueueRequests.Add(req);
      }
    }

    /// <summary>
    /// Keeps the chart panel centred with equal margins, taking its left offset as the border on
    /// both sides, e.g. left 13 in an 863-pixel group box gives 863 − 26 = 837.
    /// </summary>
    private void gbAccess_SizeChanged(object sender, EventArgs e)
    {
      int borderWidth = this.collapsiblePanelAccessCharts.Left;

      this.collapsiblePanelAccessCharts.Width = this.gbAccess.Width - (borderWidth * 2);
    }

    #region designer
    /// <summary>
    /// Disposes the designer container, which owns timerAccessChart, before the base form is
    /// disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Applies the four help settings stored under resourceName plus .HelpKeyword, .HelpNavigator,
    /// .HelpString and .ShowHelp; the navigator and ShowHelp entries are cast, so they must exist
    /// with those types.
    /// </summary>
    private void ApplyHelpResources(ComponentResourceManager resources, Control control, string resourceName)
    {
      this.helpProvider.SetHelpKeyword(control, resources.GetString(resourceName + ".HelpKeyword"));
      this.helpProvider.SetHelpNavigator(control, (HelpNavigator)resources.GetObject(resourceName + ".HelpNavigator"));
      this.helpProvider.SetHelpString(control, resources.GetString(resourceName + ".HelpString"));
      this.helpProvider.SetShowHelp(control, (bool)resources.GetObject(resourceName + ".ShowHelp"));
    }

    /// <summary>
    /// Designer-style setup: it creates the controls, applies resource-based layout and help, and
    /// adds cbUnsol1 and cbLogUnsol1 to the base form's polling and logging group boxes. It also
    /// wires the validation handlers and brackets everything in BeginInit/SuspendLayout and
    /// EndInit/ResumeLayout, so layout runs once at the end. Load replaces the stepline series
    /// created here with bar series.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(CFormDataBlockCfg_Phys));
      Telerik.WinControls.UI.CartesianArea cartesianAreaChart2 = new Telerik.WinControls.UI.CartesianArea();
      Telerik.WinControls.UI.CategoricalAxis categoricalAxisChart2 = new Telerik.WinControls.UI.CategoricalAxis();
      Telerik.WinControls.UI.LinearAxis linearAxisChart2 = new Telerik.WinControls.UI.LinearAxis();
      Telerik.WinControls.UI.SteplineSeries steplineSeriesChart2 = new Telerik.WinControls.UI.SteplineSeries();
      Telerik.WinControls.UI.CartesianArea cartesianAreaChart1 = new Telerik.WinControls.UI.CartesianArea();
      Telerik.WinControls.UI.CategoricalAxis categoricalAxisChart1 = new Telerik.WinControls.UI.CategoricalAxis();
      Telerik.WinControls.UI.LinearAxis linearAxisChart1 = new Telerik.WinControls.UI.LinearAxis();
      Telerik.WinControls.UI.SteplineSeries steplineSeriesChart1 = new Telerik.WinControls.UI.SteplineSeries();
      this.collapsiblePanelAccessCharts = new Telerik.WinControls.UI.RadCollapsiblePanel();
      this.pnlParentAccessCharts = new Telerik.WinControls.UI.RadPanel();
      this.chartView2 = new Telerik.WinControls.UI.RadChartView();
      this.chartView1 = new Telerik.WinControls.UI.RadChartView();
      this.gbAddress = new Telerik.WinControls.UI.RadGroupBox();
      this.txtEndIdx = new Telerik.WinControls.UI.RadTextBox();
      this.radioButton_HB_LB = new Telerik.WinControls.UI.RadRadioButton();
      this.radioButton_LB_HB = new Telerik.WinControls.UI.RadRadioButton();
      this.lblByteOrder = new Telerik.WinControls.UI.RadLabel();
      this.lblMemoryArea = new Telerik.WinControls.UI.RadLabel();
      this.dropDownListMemoryArea = new Telerik.WinControls.UI.RadDropDownList();
      this.lblDBorOB = new Telerik.WinControls.UI.RadLabel();
      this.spinEditorDBorOB = new Telerik.WinControls.UI.RadSpinEditor();
      this.lblStartIdx = new Telerik.WinControls.UI.RadLabel();
      this.spinEditorStartIdx = new Telerik.WinControls.UI.RadSpinEditor();
      this.lblEndIdx = new Telerik.WinControls.UI.RadLabel();
      this.lblLen = new Telerik.WinControls.UI.RadLabel();
      this.spinEditorLen = new Telerik.WinControls.UI.RadSpinEditor();
      this.lblDataTypes = new Telerik.WinControls.UI.RadLabel();
      this.dropDownListDataTypes = new Telerik.WinControls.UI.RadDropDownList();
      this.gbAccess = new Telerik.WinControls.UI.RadGroupBox();
      this.timerAccessChart = new System.Windows.Forms.Timer(this.components);
      this.helpProvider = new System.Windows.Forms.HelpProvider();
      this.cbUnsol1 = new Telerik.WinControls.UI.RadCheckBox();
      this.cbLogUnsol1 = new Telerik.WinControls.UI.RadCheckBox();
      ((ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
      ((ISupportInitialize)(this.gbPolling)).BeginInit();
      this.gbPolling.SuspendLayout();
      ((ISupportInitialize)(this.gbOtherSettings)).BeginInit();
      ((ISupportInitialize)(this.gbLogging)).BeginInit();
      this.gbLogging.SuspendLayout();
      ((ISupportInitialize)(this.spinEditorAccessTime)).BeginInit();
      ((ISupportInitialize)(this.cbAccessTimeEnabled)).BeginInit();
      ((ISupportInitialize)(this.spinEditorSecRate)).BeginInit();
      ((ISupportInitialize)(this.cbSecRateEnabled)).BeginInit();
      ((ISupportInitialize)(this.spinEditorPrimRate)).BeginInit();
      ((ISupportInitialize)(this.cbPrimRateEnabled)).BeginInit();
      ((ISupportInitialize)(this.lblStatLastUnsolTime)).BeginInit();
      ((ISupportInitialize)(this.txtStatLastUnsolTime)).BeginInit();
      ((ISupportInitialize)(this.lblStatUnsolicited)).BeginInit();
      ((ISupportInitialize)(this.txtStatUnsolicited)).BeginInit();
      ((ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
      this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
      ((ISupportInitialize)(this.gbStatistics)).BeginInit();
      this.gbStatistics.SuspendLayout();
      ((ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.SuspendLayout();
      ((ISupportInitialize)(this.cbLogWrites)).BeginInit();
      ((ISupportInitialize)(this.cbLogReads)).BeginInit();
      ((ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
      ((ISupportInitialize)(this.splitPanel1)).BeginInit();
      this.splitPanel1.SuspendLayout();
      ((ISupportInitialize)(this.splitPanel2)).BeginInit();
      this.splitPanel2.SuspendLayout();
      ((ISupportInitialize)(this.pnlBase)).BeginInit();
      this.pnlBase.SuspendLayout();
      ((ISupportInitialize)(this.collapsiblePanelAccessCharts)).BeginInit();
      this.collapsiblePanelAccessCharts.PanelContainer.SuspendLayout();
      ((ISupportInitialize)(this.pnlParentAccessCharts)).BeginInit();
      this.pnlParentAccessCharts.SuspendLayout();
      ((ISupportInitialize)(this.chartView2)).BeginInit();
      ((ISupportInitialize)(this.chartView1)).BeginInit();
      ((ISupportInitialize)(this.gbAddress)).BeginInit();
      this.gbAddress.SuspendLayout();
      ((ISupportInitialize)(this.txtEndIdx)).BeginInit();
      ((ISupportInitialize)(this.radioButton_HB_LB)).BeginInit();
      ((ISupportInitialize)(this.radioButton_LB_HB)).BeginInit();
      ((ISupportInitialize)(this.lblByteOrder)).BeginInit();
      ((ISupportInitialize)(this.lblMemoryArea)).BeginInit();
      ((ISupportInitialize)(this.dropDownListMemoryArea)).BeginInit();
      ((ISupportInitialize)(this.lblDBorOB)).BeginInit();
      ((ISupportInitialize)(this.spinEditorDBorOB)).BeginInit();
      ((ISupportInitialize)(this.lblStartIdx)).BeginInit();
      ((ISupportInitialize)(this.spinEditorStartIdx)).BeginInit();
      ((ISupportInitialize)(this.lblEndIdx)).BeginInit();
      ((ISupportInitialize)(this.lblLen)).BeginInit();
      ((ISupportInitialize)(this.spinEditorLen)).BeginInit();
      ((ISupportInitialize)(this.lblDataTypes)).BeginInit();
      ((ISupportInitialize)(this.dropDownListDataTypes)).BeginInit();
      ((ISupportInitialize)(this.gbAccess)).BeginInit();
      this.gbAccess.SuspendLayout();
      ((ISupportInitialize)(this.cbUnsol1)).BeginInit();
      ((ISupportInitialize)(this.cbLogUnsol1)).BeginInit();
      ((ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // lblStatDemandedFragments
      // 
      resources.ApplyResources(this.lblStatDemandedFragments, "lblStatDemandedFragments");
      ApplyHelpResources(resources, this.lblStatDemandedFragments, "lblStatDemandedFragments");
      // 
      // gbPolling
      // 
      resources.ApplyResources(this.gbPolling, "gbPolling");
      this.gbPolling.Controls.Add(this.cbUnsol1);
      ApplyHelpResources(resources, this.gbPolling, "gbPolling");
      this.gbPolling.Controls.SetChildIndex(this.cbPrimRateEnabled, 0);
      this.gbPolling.Controls.SetChildIndex(this.spinEditorPrimRate, 0);
      this.gbPolling.Controls.SetChildIndex(this.cbSecRateEnabled, 0);
      this.gbPolling.Controls.SetChildIndex(this.spinEditorSecRate, 0);
      this.gbPolling.Controls.SetChildIndex(this.cbAccessTimeEnabled, 0);
      this.gbPolling.Controls.SetChildIndex(this.spinEditorAccessTime, 0);
      this.gbPolling.Controls.SetChildIndex(this.cbUnsol1, 0);
      // 
      // gbOtherSettings
      // 
      resources.ApplyResources(this.gbOtherSettings, "gbOtherSettings");
      ApplyHelpResources(resources, this.gbOtherSettings, "gbOtherSettings");
      // 
      // gbLogging
      // 
      resources.ApplyResources(this.gbLogging, "gbLogging");
      this.gbLogging.Controls.Add(this.cbLogUnsol1);
      ApplyHelpResources(resources, this.gbLogging, "gbLogging");
      this.gbLogging.Controls.SetChildIndex(this.cbLogWrites, 0);
      this.gbLogging.Controls.SetChildIndex(this.cbLogReads, 0);
      this.gbLogging.Controls.SetChildIndex(this.cbLogUnsol1, 0);
      // 
      // polling and statistics controls of the base form
      // 
      resources.ApplyResources(this.spinEditorAccessTime, "spinEditorAccessTime");
      ApplyHelpResources(resources, this.spinEditorAccessTime, "spinEditorAccessTime");
      resources.ApplyResources(this.cbAccessTimeEnabled, "cbAccessTimeEnabled");
      ApplyHelpResources(resources, this.cbAccessTimeEnabled, "cbAccessTimeEnabled");
      resources.ApplyResources(this.spinEditorSecRate, "spinEditorSecRate");
      ApplyHelpResources(resources, this.spinEditorSecRate, "spinEditorSecRate");
      resources.ApplyResources(this.cbSecRateEnabled, "cbSecRateEnabled");
      ApplyHelpResources(resources, this.cbSecRateEnabled, "cbSecRateEnabled");
      resources.ApplyResources(this.spinEditorPrimRate, "spinEditorPrimRate");
      ApplyHelpResources(resources, this.spinEditorPrimRate, "spinEditorPrimRate");
      resources.ApplyResources(this.cbPrimRateEnabled, "cbPrimRateEnabled");
      ApplyHelpResources(resources, this.cbPrimRateEnabled, "cbPrimRateEnabled");
      resources.ApplyResources(this.lblStatLastUnsolTime, "lblStatLastUnsolTime");
      ApplyHelpResources(resources, this.lblStatLastUnsolTime, "lblStatLastUnsolTime");
      resources.ApplyResources(this.txtStatLastUnsolTime, "txtStatLastUnsolTime");
      ApplyHelpResources(resources, this.txtStatLastUnsolTime, "txtStatLastUnsolTime");
      resources.ApplyResources(this.lblStatUnsolicited, "lblStatUnsolicited");
      ApplyHelpResources(resources, this.lblStatUnsolicited, "lblStatUnsolicited");
      resources.ApplyResources(this.txtStatUnsolicited, "txtStatUnsolicited");
      ApplyHelpResources(resources, this.txtStatUnsolicited, "txtStatUnsolicited");
      // 
      // collapsiblePanelStatistics
      // 
      resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
      resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
      ApplyHelpResources(resources, this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
      ApplyHelpResources(resources, this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
      // 
      // gbStatistics, splitContainer, logging check boxes
      // 
      resources.ApplyResources(this.gbStatistics, "gbStatistics");
      ApplyHelpResources(resources, this.gbStatistics, "gbStatistics");
      resources.ApplyResources(this.splitContainer, "splitContainer");
      ApplyHelpResources(resources, this.splitContainer, "splitContainer");
      resources.ApplyResources(this.cbLogWrites, "cbLogWrites");
      ApplyHelpResources(resources, this.cbLogWrites, "cbLogWrites");
      resources.ApplyResources(this.cbLogReads, "cbLogReads");
      ApplyHelpResources(resources, this.cbLogReads, "cbLogReads");
      resources.ApplyResources(this.txtStatDemandedFragments, "txtStatDemandedFragments");
      ApplyHelpResources(resources, this.txtStatDemandedFragments, "txtStatDemandedFragments");
      // 
      // splitPanel1
      // 
      resources.ApplyResources(this.splitPanel1, "splitPanel1");
      this.splitPanel1.Controls.Add(this.gbAddress);
      ApplyHelpResources(resources, this.splitPanel1, "splitPanel1");
      this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 186);
      this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.4097995F);
      this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
      this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -154);
      this.splitPanel1.Controls.SetChildIndex(this.gbAddress, 0);
      // 
      // splitPanel2
      // 
      resources.ApplyResources(this.splitPanel2, "splitPanel2");
      this.splitPanel2.Controls.Add(this.gbAccess);
      ApplyHelpResources(resources, this.splitPanel2, "splitPanel2");
      this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.01102362F);
      this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 154);
      this.splitPanel2.Controls.SetChildIndex(this.gbLogging, 0);
      this.splitPanel2.Controls.SetChildIndex(this.gbOtherSettings, 0);
      this.splitPanel2.Controls.SetChildIndex(this.gbStatistics, 0);
      this.splitPanel2.Controls.SetChildIndex(this.gbPolling, 0);
      this.splitPanel2.Controls.SetChildIndex(this.gbAccess, 0);
      // 
      // pnlBase
      // 
      resources.ApplyResources(this.pnlBase, "pnlBase");
      ApplyHelpResources(resources, this.pnlBase, "pnlBase");
      // 
      // collapsiblePanelAccessCharts
      // 
      resources.ApplyResources(this.collapsiblePanelAccessCharts, "collapsiblePanelAccessCharts");
      this.collapsiblePanelAccessCharts.AnimationFrames = 0;
      this.collapsiblePanelAccessCharts.AnimationInterval = 0;
      this.collapsiblePanelAccessCharts.IsExpanded = false;
      this.collapsiblePanelAccessCharts.Name = "collapsiblePanelAccessCharts";
      this.collapsiblePanelAccessCharts.OwnerBoundsCache = new System.Drawing.Rectangle(13, 21, 837, 313);
      resources.ApplyResources(this.collapsiblePanelAccessCharts.PanelContainer, "collapsiblePanelAccessCharts.PanelContainer");
      this.collapsiblePanelAccessCharts.PanelContainer.Controls.Add(this.pnlParentAccessCharts);
      ApplyHelpResources(resources, this.collapsiblePanelAccessCharts.PanelContainer, "collapsiblePanelAccessCharts.PanelContainer");
      this.collapsiblePanelAccessCharts.ShowHeaderLine = false;
      ApplyHelpResources(resources, this.collapsiblePanelAccessCharts, "collapsiblePanelAccessCharts");
      // 
      // pnlParentAccessCharts
      // 
      resources.ApplyResources(this.pnlParentAccessCharts, "pnlParentAccessCharts");
      this.pnlParentAccessCharts.Controls.Add(this.chartView2);
      this.pnlParentAccessCharts.Controls.Add(this.chartView1);
      ApplyHelpResources(resources, this.pnlParentAccessCharts, "pnlParentAccessCharts");
      this.pnlParentAccessCharts.Name = "pnlParentAccessCharts";
      // 
      // chartView2
      // 
      resources.ApplyResources(this.chartView2, "chartView2");
      this.chartView2.AreaDesign = cartesianAreaChart2;
      categoricalAxisChart2.IsPrimary = true;
      categoricalAxisChart2.LabelInterval = 10;
      categoricalAxisChart2.PlotMode = Telerik.Charting.AxisPlotMode.OnTicks;
      categoricalAxisChart2.ShowLabels = false;
      categoricalAxisChart2.Title = "Byte Index";
      linearAxisChart2.AxisType = Telerik.Charting.AxisType.Second;
      linearAxisChart2.ClipLabels = false;
      linearAxisChart2.IsPrimary = true;
      linearAxisChart2.MajorStep = 1D;
      linearAxisChart2.Maximum = 1D;
      linearAxisChart2.Minimum = 0D;
      linearAxisChart2.ShowLabels = false;
      linearAxisChart2.TickLength = 0D;
      linearAxisChart2.TickOrigin = null;
      linearAxisChart2.TickWidth = 0F;
      linearAxisChart2.Title = "";
      this.chartView2.Axes.AddRange(new Telerik.WinControls.UI.Axis[] {
            categoricalAxisChart2,
            linearAxisChart2});
      this.helpProvider.SetHelpKeyword(this.chartView2, resources.GetString("chartView2.HelpKeyword"));
      this.helpProvider.SetHelpNavigator(this.chartView2, (HelpNavigator)resources.GetObject("chartView2.HelpNavigator"));
      this.helpProvider.SetHelpString(this.chartView2, resources.GetString("chartView2.HelpString"));
      this.chartView2.Name = "chartView2";
      steplineSeriesChart2.HorizontalAxis = categoricalAxisChart2;
      steplineSeriesChart2.VerticalAxis = linearAxisChart2;
      this.chartView2.Series.AddRange(new Telerik.WinControls.UI.ChartSeries[] {
            steplineSeriesChart2});
      this.chartView2.ShowGrid = false;
      this.helpProvider.SetShowHelp(this.chartView2, (bool)resources.GetObject("chartView2.ShowHelp"));
      // 
      // chartView1
      // 
      resources.ApplyResources(this.chartView1, "chartView1");
      this.chartView1.AreaDesign = cartesianAreaChart1;
      categoricalAxisChart1.IsPrimary = true;
      categoricalAxisChart1.LabelInterval = 10;
      categoricalAxisChart1.PlotMode = Telerik.Charting.AxisPlotMode.OnTicks;
      categoricalAxisChart1.ShowLabels = false;
      categoricalAxisChart1.Title = "Byte Index";
      linearAxisChart1.AxisType = Telerik.Charting.AxisType.Second;
      linearAxisChart1.ClipLabels = false;
      linearAxisChart1.IsPrimary = true;
      linearAxisChart1.MajorStep = 1D;
      linearAxisChart1.Maximum = 1D;
      linearAxisChart1.Minimum = 0D;
      linearAxisChart1.ShowLabels = false;
      linearAxisChart1.TickLength = 0D;
      linearAxisChart1.TickOrigin = null;
      linearAxisChart1.TickWidth = 0F;
      linearAxisChart1.Title = "";
      this.chartView1.Axes.AddRange(new Telerik.WinControls.UI.Axis[] {
            categoricalAxisChart1,
            linearAxisChart1});
      this.helpProvider.SetHelpKeyword(this.chartView1, resources.GetString("chartView1.HelpKeyword"));
      this.helpProvider.SetHelpNavigator(this.chartView1, (HelpNavigator)resources.GetObject("chartView1.HelpNavigator"));
      this.helpProvider.SetHelpString(this.chartView1, resources.GetString("chartView1.HelpString"));
      this.chartView1.Name = "chartView1";
      steplineSeriesChart1.HorizontalAxis = categoricalAxisChart1;
      steplineSeriesChart1.VerticalAxis = linearAxisChart1;
      this.chartView1.Series.AddRange(new Telerik.WinControls.UI.ChartSeries[] {
            steplineSeriesChart1});
      this.chartView1.ShowGrid = false;
      this.helpProvider.SetShowHelp(this.chartView1, (bool)resources.GetObject("chartView1.ShowHelp"));
      // 
      // gbAddress
      // 
      resources.ApplyResources(this.gbAddress, "gbAddress");
      this.gbAddress.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.gbAddress.Controls.Add(this.txtEndIdx);
      this.gbAddress.Controls.Add(this.radioButton_HB_LB);
      this.gbAddress.Controls.Add(this.radioButton_LB_HB);
      this.gbAddress.Controls.Add(this.lblByteOrder);
      this.gbAddress.Controls.Add(this.lblMemoryArea);
      this.gbAddress.Controls.Add(this.dropDownListMemoryArea);
      this.gbAddress.Controls.Add(this.lblDBorOB);
      this.gbAddress.Controls.Add(this.spinEditorDBorOB);
      this.gbAddress.Controls.Add(this.lblStartIdx);
      this.gbAddress.Controls.Add(this.spinEditorStartIdx);
      this.gbAddress.Controls.Add(this.lblEndIdx);
      this.gbAddress.Controls.Add(this.lblLen);
      this.gbAddress.Controls.Add(this.spinEditorLen);
      this.gbAddress.Controls.Add(this.lblDataTypes);
      this.gbAddress.Controls.Add(this.dropDownListDataTypes);
      ApplyHelpResources(resources, this.gbAddress, "gbAddress");
      this.gbAddress.Name = "gbAddress";
      // 
      // txtEndIdx
      // 
      resources.ApplyResources(this.txtEndIdx, "txtEndIdx");
      ApplyHelpResources(resources, this.txtEndIdx, "txtEndIdx");
      this.txtEndIdx.MaxLength = 65535;
      this.txtEndIdx.Name = "txtEndIdx";
      this.txtEndIdx.ReadOnly = true;
      this.txtEndIdx.TabStop = false;
      this.txtEndIdx.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // radioButton_HB_LB
      // 
      resources.ApplyResources(this.radioButton_HB_LB, "radioButton_HB_LB");
      ApplyHelpResources(resources, this.radioButton_HB_LB, "radioButton_HB_LB");
      this.radioButton_HB_LB.Name = "radioButton_HB_LB";
      this.radioButton_HB_LB.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.radioButton_HB_LB_ToggleStateChanging);
      // 
      // radioButton_LB_HB
      // 
      resources.ApplyResources(this.radioButton_LB_HB, "radioButton_LB_HB");
      ApplyHelpResources(resources, this.radioButton_LB_HB, "radioButton_LB_HB");
      this.radioButton_LB_HB.Name = "radioButton_LB_HB";
      // 
      // lblByteOrder
      // 
      resources.ApplyResources(this.lblByteOrder, "lblByteOrder");
      ApplyHelpResources(resources, this.lblByteOrder, "lblByteOrder");
      this.lblByteOrder.Name = "lblByteOrder";
      // 
      // lblMemoryArea
      // 
      resources.ApplyResources(this.lblMemoryArea, "lblMemoryArea");
      ApplyHelpResources(resources, this.lblMemoryArea, "lblMemoryArea");
      this.lblMemoryArea.Name = "lblMemoryArea";
      this.lblMemoryArea.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // dropDownListMemoryArea
      // 
      resources.ApplyResources(this.dropDownListMemoryArea, "dropDownListMemoryArea");
      this.dropDownListMemoryArea.DropDownAnimationEnabled = false;
      this.dropDownListMemoryArea.DropDownHeight = 0;
      ApplyHelpResources(resources, this.dropDownListMemoryArea, "dropDownListMemoryArea");
      this.dropDownListMemoryArea.Name = "dropDownListMemoryArea";
      this.dropDownListMemoryArea.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListMemoryAreas_SelectedIndexChanging);
      this.dropDownListMemoryArea.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      ((Telerik.WinControls.UI.RadDropDownListElement)(this.dropDownListMemoryArea.GetChildAt(0))).AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
      // 
      // lblDBorOB
      // 
      resources.ApplyResources(this.lblDBorOB, "lblDBorOB");
      ApplyHelpResources(resources, this.lblDBorOB, "lblDBorOB");
      this.lblDBorOB.Name = "lblDBorOB";
      this.lblDBorOB.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // spinEditorDBorOB
      // 
      resources.ApplyResources(this.spinEditorDBorOB, "spinEditorDBorOB");
      ApplyHelpResources(resources, this.spinEditorDBorOB, "spinEditorDBorOB");
      this.spinEditorDBorOB.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.spinEditorDBorOB.Name = "spinEditorDBorOB";
      this.spinEditorDBorOB.TabStop = false;
      this.spinEditorDBorOB.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorDB_OB_ValueChanging);
      this.spinEditorDBorOB.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // lblStartIdx
      // 
      resources.ApplyResources(this.lblStartIdx, "lblStartIdx");
      ApplyHelpResources(resources, this.lblStartIdx, "lblStartIdx");
      this.lblStartIdx.Name = "lblStartIdx";
      this.lblStartIdx.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // spinEditorStartIdx
      // 
      resources.ApplyResources(this.spinEditorStartIdx, "spinEditorStartIdx");
      ApplyHelpResources(resources, this.spinEditorStartIdx, "spinEditorStartIdx");
      this.spinEditorStartIdx.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.spinEditorStartIdx.Name = "spinEditorStartIdx";
      this.spinEditorStartIdx.TabStop = false;
      this.spinEditorStartIdx.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorStartIndex_ValueChanging);
      this.spinEditorStartIdx.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // lblEndIdx
      // 
      resources.ApplyResources(this.lblEndIdx, "lblEndIdx");
      ApplyHelpResources(resources, this.lblEndIdx, "lblEndIdx");
      this.lblEndIdx.Name = "lblEndIdx";
      this.lblEndIdx.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // lblLen
      // 
      resources.ApplyResources(this.lblLen, "lblLen");
      ApplyHelpResources(resources, this.lblLen, "lblLen");
      this.lblLen.Name = "lblLen";
      this.lblLen.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // spinEditorLen
      // 
      resources.ApplyResources(this.spinEditorLen, "spinEditorLen");
      ApplyHelpResources(resources, this.spinEditorLen, "spinEditorLen");
      this.spinEditorLen.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
      this.spinEditorLen.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.spinEditorLen.Name = "spinEditorLen";
      this.spinEditorLen.NullableValue = new decimal(new int[] { 1, 0, 0, 0 });
      this.spinEditorLen.TabStop = false;
      this.spinEditorLen.Value = new decimal(new int[] { 1, 0, 0, 0 });
      this.spinEditorLen.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorLength_ValueChanging);
      this.spinEditorLen.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // lblDataTypes
      // 
      resources.ApplyResources(this.lblDataTypes, "lblDataTypes");
      ApplyHelpResources(resources, this.lblDataTypes, "lblDataTypes");
      this.lblDataTypes.Name = "lblDataTypes";
      this.lblDataTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      // 
      // dropDownListDataTypes
      // 
      resources.ApplyResources(this.dropDownListDataTypes, "dropDownListDataTypes");
      this.dropDownListDataTypes.DropDownAnimationEnabled = false;
      this.dropDownListDataTypes.DropDownHeight = 0;
      ApplyHelpResources(resources, this.dropDownListDataTypes, "dropDownListDataTypes");
      this.dropDownListDataTypes.Name = "dropDownListDataTypes";
      this.dropDownListDataTypes.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListDataType_SelectedIndexChanging);
      this.dropDownListDataTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.HelpRequested);
      ((Telerik.WinControls.UI.RadDropDownListElement)(this.dropDownListDataTypes.GetChildAt(0))).AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
      // 
      // gbAccess
      // 
      resources.ApplyResources(this.gbAccess, "gbAccess");
      this.gbAccess.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
      this.gbAccess.Controls.Add(this.collapsiblePanelAccessCharts);
      ApplyHelpResources(resources, this.gbAccess, "gbAccess");
      this.gbAccess.Name = "gbAccess";
      this.gbAccess.SizeChanged += new System.EventHandler(this.gbAccess_SizeChanged);
      // 
      // timerAccessChart
      // 
      this.timerAccessChart.Interval = 1000;
      // 
      // helpProvider
      // 
      resources.ApplyResources(this.helpProvider, "helpProvider");
      // 
      // cbUnsol1
      // 
      resources.ApplyResources(this.cbUnsol1, "cbUnsol1");
      ApplyHelpResources(resources, this.cbUnsol1, "cbUnsol1");
      this.cbUnsol1.Name = "cbUnsol1";
      this.cbUnsol1.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbUnsol_CheckStateChanging);
      // 
      // cbLogUnsol1
      // 
      resources.ApplyResources(this.cbLogUnsol1, "cbLogUnsol1");
      ApplyHelpResources(resources, this.cbLogUnsol1, "cbLogUnsol1");
      this.cbLogUnsol1.Name = "cbLogUnsol1";
      // 
      // CFormDataBlockCfg_Phys
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ApplyHelpResources(resources, this, "$this");
      this.Name = "CFormDataBlockCfg_Phys";
      this.RootElement.ApplyShapeToControl = true;
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataBlockCfg_Phys_FormClosed);
      this.Load += new System.EventHandler(this.FormDataBlockCfg_Phys_Load);
      ((ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
      ((ISupportInitialize)(this.gbPolling)).EndInit();
      this.gbPolling.ResumeLayout(false);
      this.gbPolling.PerformLayout();
      ((ISupportInitialize)(this.gbOtherSettings)).EndInit();
      ((ISupportInitialize)(this.gbLogging)).EndInit();
      this.gbLogging.ResumeLayout(false);
      this.gbLogging.PerformLayout();
      ((ISupportInitialize)(this.spinEditorAccessTime)).EndInit();
      ((ISupportInitialize)(this.cbAccessTimeEnabled)).EndInit();
      ((ISupportInitialize)(this.spinEditorSecRate)).EndInit();
      ((ISupportInitialize)(this.cbSecRateEnabled)).EndInit();
      ((ISupportInitialize)(this.spinEditorPrimRate)).EndInit();
      ((ISupportInitialize)(this.cbPrimRateEnabled)).EndInit();
      ((ISupportInitialize)(this.lblStatLastUnsolTime)).EndInit();
      ((ISupportInitialize)(this.txtStatLastUnsolTime)).EndInit();
      ((ISupportInitialize)(this.lblStatUnsolicited)).EndInit();
      ((ISupportInitialize)(this.txtStatUnsolicited)).EndInit();
      this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
      this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
      ((ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
      ((ISupportInitialize)(this.gbStatistics)).EndInit();
      this.gbStatistics.ResumeLayout(false);
      ((ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((ISupportInitialize)(this.cbLogWrites)).EndInit();
      ((ISupportInitialize)(this.cbLogReads)).EndInit();
      ((ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
      ((ISupportInitialize)(this.splitPanel1)).EndInit();
      this.splitPanel1.ResumeLayout(false);
      this.splitPanel1.PerformLayout();
      ((ISupportInitialize)(this.splitPanel2)).EndInit();
      this.splitPanel2.ResumeLayout(false);
      ((ISupportInitialize)(this.pnlBase)).EndInit();
      this.pnlBase.ResumeLayout(false);
      this.collapsiblePanelAccessCharts.PanelContainer.ResumeLayout(false);
      ((ISupportInitialize)(this.collapsiblePanelAccessCharts)).EndInit();
      ((ISupportInitialize)(this.pnlParentAccessCharts)).EndInit();
      this.pnlParentAccessCharts.ResumeLayout(false);
      ((ISupportInitialize)(this.chartView2)).EndInit();
      ((ISupportInitialize)(this.chartView1)).EndInit();
      ((ISupportInitialize)(this.gbAddress)).EndInit();
      this.gbAddress.ResumeLayout(false);
      this.gbAddress.PerformLayout();
      ((ISupportInitialize)(this.txtEndIdx)).EndInit();
      ((ISupportInitialize)(this.radioButton_HB_LB)).EndInit();
      ((ISupportInitialize)(this.radioButton_LB_HB)).EndInit();
      ((ISupportInitialize)(this.lblByteOrder)).EndInit();
      ((ISupportInitialize)(this.lblMemoryArea)).EndInit();
      ((ISupportInitialize)(this.dropDownListMemoryArea)).EndInit();
      ((ISupportInitialize)(this.lblDBorOB)).EndInit();
      ((ISupportInitialize)(this.spinEditorDBorOB)).EndInit();
      ((ISupportInitialize)(this.lblStartIdx)).EndInit();
      ((ISupportInitialize)(this.spinEditorStartIdx)).EndInit();
      ((ISupportInitialize)(this.lblEndIdx)).EndInit();
      ((ISupportInitialize)(this.lblLen)).EndInit();
      ((ISupportInitialize)(this.spinEditorLen)).EndInit();
      ((ISupportInitialize)(this.lblDataTypes)).EndInit();
      ((ISupportInitialize)(this.dropDownListDataTypes)).EndInit();
      ((ISupportInitialize)(this.gbAccess)).EndInit();
      this.gbAccess.ResumeLayout(false);
      ((ISupportInitialize)(this.cbUnsol1)).EndInit();
      ((ISupportInitialize)(this.cbLogUnsol1)).EndInit();
      ((ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion
  }
}
