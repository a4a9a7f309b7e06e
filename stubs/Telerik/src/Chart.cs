// Stand-in for Telerik RadChartView: the chart model (areas, axes, series bound to a data source, data points); it draws its bar series plainly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.Charting
{
    public enum AxisType { First, Second }
    public enum AxisPlotMode { BetweenTicks, OnTicks, OnTicksPadded }
    public enum AxisLastLabelVisibility { Visible, Hidden, Clip }
    public enum AxisLabelFitMode { None, MultiLine, Rotate }
    public enum ChartSeriesCombineMode { None, Cluster, Stack, Stack100 }
}

namespace Telerik.WinControls.UI
{
    using Telerik.Charting;

    public enum LegendPosition { Right, Bottom, Float, Left, Top }
    public enum BarLabelModes { Top, Center, InsideBase, InsideEnd }

    public class DataPoint
    {
        public object DataItem { get; internal set; }
        public object Value { get; internal set; }
        public object Category { get; internal set; }
    }
    public class ChartDataPointCollection : Collection<DataPoint> { }

    public class LabelElement : LightVisualElement { public DataPoint DataPoint { get; internal set; } }
    public class BarLabelElement : LabelElement { public int DistanceToLabel { get; set; } }

    public class Axis : LightVisualElement
    {
        public int LabelInterval { get; set; } = 1;
        public bool ShowLabels { get; set; } = true;
        public string Title { get; set; }
        public bool IsPrimary { get; set; }
        public bool ClipLabels { get; set; }
        public AxisType AxisType { get; set; }
        public AxisLastLabelVisibility LastLabelVisibility { get; set; }
        public AxisLabelFitMode LabelFitMode { get; set; }
        public double LabelRotationAngle { get; set; }
        public IFormatProvider LabelFormatProvider { get; set; }
        public double TickLength { get; set; }
        public float TickWidth { get; set; }
    }
    public class CartesianAxis : Axis { }
    public class NumericalAxis : CartesianAxis
    {
        public double Maximum { get; set; } = double.PositiveInfinity;
        public double Minimum { get; set; } = double.NegativeInfinity;
        public double MajorStep { get; set; }
        public int DesiredTickCount { get; set; }
        public double? TickOrigin { get; set; }
    }
    public class LinearAxis : NumericalAxis { }
    public class CategoricalAxis : CartesianAxis
    {
        public AxisPlotMode PlotMode { get; set; }
        public double GapLength { get; set; }
        public int MajorTickInterval { get; set; } = 1;
    }
    public class AxisCollection : Collection<Axis> { public void AddRange(params Axis[] axes) { foreach (var a in axes) Add(a); } }

    /// <summary>A series bound to DataSource: one data point per item, values read by ValueMember/CategoryMember.</summary>
    public class ChartSeries : LightVisualElement
    {
        object dataSource;
        public ChartDataPointCollection DataPoints { get; } = new ChartDataPointCollection();
        public object DataSource { get { return dataSource; } set { if (dataSource is IBindingList old) old.ListChanged -= Reload; dataSource = value; if (value is IBindingList bl) bl.ListChanged += Reload; Reload(null, null); } }
        public string ValueMember { get; set; }
        public string CategoryMember { get; set; }
        public string LegendTitle { get; set; }
        public bool ShowLabels { get; set; }
        internal Control Chart;
        void Reload(object sender, ListChangedEventArgs e)
        {
            DataPoints.Clear();
            var list = dataSource is IListSource ls ? ls.GetList() : dataSource as IEnumerable;
            if (list == null) return;
            foreach (object item in list)
                DataPoints.Add(new DataPoint { DataItem = item, Value = Read(item, ValueMember), Category = Read(item, CategoryMember) });
            Chart?.Invalidate();
        }
        static object Read(object item, string member) { return string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(item)[member]?.GetValue(item); }
    }
    public class CartesianSeries : ChartSeries
    {
        public CartesianAxis HorizontalAxis { get; set; }
        public CartesianAxis VerticalAxis { get; set; }
    }
    public class BarSeries : CartesianSeries
    {
        public BarSeries() { }
        public BarSeries(string valueMember, string categoryMember) { ValueMember = valueMember; CategoryMember = categoryMember; }
        public ChartSeriesCombineMode CombineMode { get; set; }
        public BarLabelModes LabelMode { get; set; }
        public double LabelRotationAngle { get; set; }
    }
    public class LineSeries : CartesianSeries { }
    public class SteplineSeries : LineSeries { }
    public class ChartSeriesCollection : Collection<ChartSeries>
    {
        internal Control Chart;
        public void AddRange(params ChartSeries[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, ChartSeries item) { item.Chart = Chart; base.InsertItem(index, item); Chart?.Invalidate(); }
    }

    public class CartesianGrid : LightVisualElement
    {
        public Color AlternatingBackColor { get; set; }
        public Color AlternatingBackColor2 { get; set; }
        public bool DrawHorizontalFills { get; set; }
        public bool DrawHorizontalStripes { get; set; }
        public bool DrawVerticalFills { get; set; }
        public bool DrawVerticalStripes { get; set; }
    }
    public class ChartArea { public ChartView View { get; internal set; } }
    public class CartesianArea : ChartArea
    {
        public CartesianGrid Grid { get; } = new CartesianGrid();
        public bool ShowGrid { get; set; }
        public CartesianGrid GetGrid<T>() { return Grid; }
    }
    public class PaletteEntry { public PaletteEntry(Color fill, Color stroke) { Fill = fill; Stroke = stroke; } public Color Fill { get; } public Color Stroke { get; } }
    public class PaletteEntryCollection : List<PaletteEntry> { public void Add(Color fill, Color stroke) { Add(new PaletteEntry(fill, stroke)); } }
    public class ChartPalette { public PaletteEntryCollection GlobalEntries { get; } = new PaletteEntryCollection(); }
    public class ChartView { public ChartPalette Palette { get; set; } }

    public class ChartTitleElement : LightVisualElement { }
    public class ChartLegendElement : LightVisualElement
    {
        public ChartTitleElement TitleElement { get; } = new ChartTitleElement();
        public StackLayoutElement StackElement { get; } = new StackLayoutElement();
        public LightVisualElement ScrollViewElement { get; } = new LightVisualElement();
        public TitlePosition TitlePosition { get; set; }
    }
    public enum TitlePosition { Top, Bottom, Left, Right }
    public class RadChartElement : LightVisualElement
    {
        public ChartLegendElement LegendElement { get; } = new ChartLegendElement();
        public ChartTitleElement TitleElement { get; } = new ChartTitleElement();
        public LegendPosition LegendPosition { get; set; }
        public Point LegendOffset { get; set; }
    }

    public class ChartViewLabelFormattingEventArgs : EventArgs
    {
        public ChartViewLabelFormattingEventArgs(LabelElement label, ChartSeries series) { LabelElement = label; Series = series; }
        public LabelElement LabelElement { get; }
        public ChartSeries Series { get; }
    }
    public delegate void ChartViewLabelFormattingEventHandler(object sender, ChartViewLabelFormattingEventArgs e);

    public class RadChartView : Control, ISupportInitialize
    {
        RootRadElement root;
        ChartArea area = new CartesianArea();
        public RadChartView() { ChartElement = new RadChartElement(); area.View = View; Series.Chart = this; DoubleBuffered = true; ResizeRedraw = true; }

        // Draws the bar series on the chart's back colour: a bar a data point, as high as its value against the vertical axis'
        // maximum, in the palette entry of the series' index; the first series on top.
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(ChartElement.BackColor.IsEmpty ? BackColor : ChartElement.BackColor);
            // Only BarSeries are drawn, each bar rising from the bottom of the client area. This
            // stub draws no line or stepline series, axes, grid, legend, title or point labels,
            // and it ignores CombineMode. RadChartView renders all of these and clusters or stacks
            // bars by CombineMode.
            var bars = Series.OfType<BarSeries>().Where(x => x.DataPoints.Count > 0).ToList();
            Rectangle r = Rectangle.Inflate(ClientRectangle, -10, -10);
            for (int i = bars.Count - 1; i >= 0; i--)
            {
                double max = (bars[i].VerticalAxis as NumericalAxis)?.Maximum ?? double.PositiveInfinity;
                if (double.IsInfinity(max) || max <= 0) max = Math.Max(1, bars[i].DataPoints.Max(p => Convert.ToDouble(p.Value ?? 0)));
                int index = Series.IndexOf(bars[i]);
                var entry = View.Palette != null && index < View.Palette.GlobalEntries.Count ? View.Palette.GlobalEntries[index] : new PaletteEntry(Color.SteelBlue, Color.Black);
                float w = (float)r.Width / bars[i].DataPoints.Count;
                using (var fill = new SolidBrush(entry.Fill))
                using (var pen = new Pen(entry.Stroke))
                    for (int j = 0; j < bars[i].DataPoints.Count; j++)
                    {
                        float h = (float)(Math.Min(1, Convert.ToDouble(bars[i].DataPoints[j].Value ?? 0) / max) * r.Height);
                        if (h <= 0) continue;
                        e.Graphics.FillRectangle(fill, r.X + j * w, r.Bottom - h, Math.Max(1, w - 1), h);
                        e.Graphics.DrawRectangle(pen, r.X + j * w, r.Bottom - h, Math.Max(1, w - 1), h);
                    }
            }
        }
        public RootRadElement RootElement { get { return root ?? (root = Roots.Make(this, ChartElement)); } }
        public RadChartElement ChartElement { get; }
        public ChartView View { get; } = new ChartView();
        public ChartSeriesCollection Series { get; } = new ChartSeriesCollection();
        public AxisCollection Axes { get; } = new AxisCollection();
        public ChartArea AreaDesign { get { return area; } set { area = value; if (value != null) value.View = View; } }
        public ChartArea Area { get { return area; } }
        public T GetArea<T>() where T : ChartArea { return area as T; }
        /// <summary>
        /// ShowGrid, ShowLegend, ShowTitle, LegendTitle and Title are only stored here and nothing
        /// in this stub shows them, unlike RadChartView, which displays the grid, legend and title
        /// they switch on.
        /// </summary>
        public bool ShowGrid { get; set; }
        public bool ShowLegend { get; set; }
        public bool ShowTitle { get; set; }
        public string LegendTitle { get; set; }
        public string Title { get; set; }
        public string ThemeName { get; set; }
        /// <summary>
        /// LabelFormatting is never raised in this stub, so handlers attached to it never run here,
        /// whereas RadChartView raises it for each label it shows.
        /// </summary>
        public event ChartViewLabelFormattingEventHandler LabelFormatting;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
