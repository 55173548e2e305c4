// Stand-in for Syncfusion's Xamarin.Android controls (SfDataGrid, SfChart, SfBusyIndicator,
// SfPdfViewer) and Syncfusion.Licensing: they need a paid licence key and can't be had here. The
// controls are renderers; these keep what they are given and draw nothing (the PDF viewer reads
// the document it loads).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Syncfusion.Licensing
{
    public class SyncfusionLicenseProvider
    {
        public static string LicenseKey { get; private set; }
        public static void RegisterLicense(string licenseKey) => LicenseKey = licenseKey;
    }
}

namespace Syncfusion.SfDataGrid
{
    public enum ColumnSizer { None, Star }
    public enum GridLinesVisibility { None, Horizontal, Vertical, Both }
    public enum LineBreakMode { NoWrap, WordWrap }
    public enum VerticalOverScrollMode { Bounce, None }

    public struct Thickness
    {
        public Thickness(double uniformSize) { Left = Top = Right = Bottom = uniformSize; }
        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }
    }

    public class DataColumnBase
    {
        public DataColumnBase(int columnIndex, object rowData) { ColumnIndex = columnIndex; RowData = rowData; }
        public int ColumnIndex { get; }
        public object RowData { get; }
    }

    public abstract class GridCellRendererBase { }

    public class GridCellTextViewRenderer : GridCellRendererBase
    {
        /// <summary>
        /// Never called here, since the grid draws no cells; Syncfusion's grid calls it as each
        /// cell's text view is set up.
        /// </summary>
        public virtual void OnInitializeDisplayView(DataColumnBase dataColumn, TextView view) { }
    }

    public class GridCellRendererCollection
    {
        /// <summary>
        /// Only a TextView renderer exists at start, while Syncfusion's collection also holds
        /// renderers for its other column types.
        /// </summary>
        readonly Dictionary<string, GridCellRendererBase> renderers = new Dictionary<string, GridCellRendererBase> { { "TextView", new GridCellTextViewRenderer() } };
        public GridCellRendererBase this[string key] => renderers.TryGetValue(key, out var renderer) ? renderer : null;
        public void Add(string key, GridCellRendererBase value) => renderers.Add(key, value);
        public void Remove(string key) => renderers.Remove(key);
    }

    public class DataGridStyle
    {
        public DataGridStyle() { }
        public virtual GridLinesVisibility GetGridLinesVisibility() => GridLinesVisibility.Horizontal;
    }

    public abstract class GridColumn
    {
        public string MappingName { get; set; }
        public string HeaderText { get; set; }
        public double Width { get; set; } = double.NaN;
        public float CellTextSize { get; set; }
        public float HeaderCellTextSize { get; set; }
        public Thickness HeaderTextMargin { get; set; }
        public LineBreakMode LineBreakMode { get; set; }
        public bool LoadUIView { get; set; }
        public GravityFlags TextAlignment { get; set; }
    }

    public class GridTextColumn : GridColumn { }

    public class Columns : List<GridColumn> { }

    public class SfDataGrid : ViewGroup
    {
        public SfDataGrid(Context context) : base(context) { }
        public object ItemsSource { get; set; }
        public Columns Columns { get; } = new Columns();
        public GridCellRendererCollection CellRenderers { get; } = new GridCellRendererCollection();
        public DataGridStyle GridStyle { get; set; } = new DataGridStyle();
        public bool AllowResizingColumn { get; set; }
        public bool AutoGenerateColumns { get; set; } = true;
        public ColumnSizer ColumnSizer { get; set; }
        public int FrozenColumnsCount { get; set; }
        public int FrozenRowsCount { get; set; }
        public double HeaderRowHeight { get; set; }
        public double RowHeight { get; set; }
        public VerticalOverScrollMode VerticalOverScrollMode { get; set; }
    }
}

namespace Syncfusion.SfPdfViewer.Android
{
    public class SfPdfViewer : FrameLayout
    {
        public SfPdfViewer(Context context) : base(context) { }
        /// <summary>The pages of the loaded document; nothing is drawn.</summary>
        public int PageCount { get; private set; }

        /// <summary>Reads the whole document from the stream (through PdfPig); throws on one that isn't a PDF.</summary>
        public void LoadDocument(Stream stream)
        {
            using var copy = new MemoryStream();
            stream.CopyTo(copy);
            using var document = UglyToad.PdfPig.PdfDocument.Open(copy.ToArray());
            PageCount = document.NumberOfPages;
        }
    }
}

namespace Com.Syncfusion.Sfbusyindicator.Enums
{
    public enum AnimationTypes { HorizontalPulsingBox }
}

namespace Com.Syncfusion.Sfbusyindicator
{
    public class SfBusyIndicator : FrameLayout
    {
        public SfBusyIndicator(Context context) : base(context) { }
        public Enums.AnimationTypes AnimationType { get; set; }
        public bool IsBusy { get; set; }
        public Color TextColor { get; set; }
        public double TextSize { get; set; }
        public string Title { get; set; }
        public double ViewBoxHeight { get; set; }
        public double ViewBoxWidth { get; set; }
    }
}

namespace Com.Syncfusion.Charts
{
    public enum Visibility { Visible, Gone }
    public enum LabelPlacement { OnTicks, BetweenTicks }

    public abstract class ChartAxis : Java.Lang.Object
    {
        public LabelPlacement LabelPlacement { get; set; }
        public bool ShowMajorGridLines { get; set; }
        /// <summary>
        /// Never raised here, since no labels are made; Syncfusion's chart raises it for each axis
        /// label it creates, letting handlers change LabelContent.
        /// </summary>
        public event EventHandler<LabelCreatedEventArgs> LabelCreated;

        public class ChartAxisLabel : Java.Lang.Object
        {
            public string LabelContent { get; set; }
        }

        public class LabelCreatedEventArgs : EventArgs
        {
            public ChartAxisLabel AxisLabel { get; set; }
        }
    }

    public class CategoryAxis : ChartAxis
    {
        public double Interval { get; set; }
    }

    public abstract class RangeAxisBase : ChartAxis { }

    public class NumericalAxis : RangeAxisBase { }

    public abstract class ChartSeries : Java.Lang.Object
    {
        public string Label { get; set; }
        public Color Color { get; set; }
        public Color SelectedDataPointColor { get; set; }
        public IEnumerable ItemsSource { get; set; }
        public bool TooltipEnabled { get; set; }
        public bool DataPointSelectionEnabled { get; set; }
        public bool EnableAnimation { get; set; }
        public double AnimationDuration { get; set; }
    }

    public abstract class CartesianSeries : ChartSeries
    {
        public string XBindingPath { get; set; }
        public string YBindingPath { get; set; }
    }

    public abstract class XyDataSeries : CartesianSeries { }

    public class ColumnSeries : XyDataSeries
    {
        public Color StrokeColor { get; set; }
        public float StrokeWidth { get; set; }
        public double Width { get; set; }
    }

    public class ChartSeriesCollection : List<ChartSeries> { }

    public abstract class ChartBehavior : Java.Lang.Object { }

    public class ChartZoomPanBehavior : ChartBehavior
    {
        public bool SelectionZoomingEnabled { get; set; }
    }

    public class ChartTooltipBehavior : ChartBehavior
    {
        public double Duration { get; set; }
    }

    public class ChartBehaviorCollection : List<ChartBehavior> { }

    public class ChartLegend : Java.Lang.Object
    {
        public Visibility Visibility { get; set; }
        public bool ToggleSeriesVisibility { get; set; }
    }

    public class ChartTitle : Java.Lang.Object
    {
        public string Text { get; set; }
    }

    public class TooltipView : FrameLayout
    {
        public TooltipView(Context context) : base(context) { }
        public string Label { get; set; }
    }

    public class SfChart : FrameLayout
    {
        public SfChart(Context context) : base(context) { }
        public ChartTitle Title { get; } = new ChartTitle();
        public ChartLegend Legend { get; } = new ChartLegend();
        public ChartAxis PrimaryAxis { get; set; }
        public RangeAxisBase SecondaryAxis { get; set; }
        public ChartSeriesCollection Series { get; } = new ChartSeriesCollection();
        public ChartBehaviorCollection Behaviors { get; } = new ChartBehaviorCollection();
        /// <summary>
        /// Never raised here, as no tooltip is shown; Syncfusion's chart raises it when a tooltip
        /// is about to appear.
        /// </summary>
        public event EventHandler<TooltipCreatedEventArgs> TooltipCreated;

        public class TooltipCreatedEventArgs : EventArgs
        {
            public TooltipView P1 { get; set; }
        }
    }
}
