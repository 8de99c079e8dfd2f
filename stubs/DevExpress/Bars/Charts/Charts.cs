// Stand-in for DevExpress XtraCharts written for this project (not the vendor's code): a control that draws its series'
// data-bound points as (stacked) bars or points, with titles and value labels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, Point, Line }
    public enum ScaleType { Qualitative, Numerical, DateTime, Auto }
    public enum FillMode { Empty, Solid, Gradient, Hatch }
    public enum ChartTitleDockStyle { Top, Bottom, Left, Right }

    public class FillStyle2D
    {
        public FillMode FillMode { get; set; } = FillMode.Solid;
    }

    public class SeriesViewBase
    {
        /// <summary>Empty: the chart picks a palette colour.</summary>
        public Color Color { get; set; }
    }

    public class PointSeriesView : SeriesViewBase { }
    public class LineSeriesView : SeriesViewBase { }

    public class BarSeriesView : SeriesViewBase
    {
        public double BarWidth { get; set; } = 0.6;
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
    }

    public class StackedBarSeriesView : BarSeriesView { }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Color TextColor { get; set; } = Color.Black;
        public int Indent { get; set; } = 5;
        public ChartTitleDockStyle Dock { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
        public Font Font { get; set; }
    }

    /// <summary>A named set of points read from DataSource: ArgumentDataMember gives the argument, ValueDataMembers[0] the value.</summary>
    public class Series
    {
        public Series() : this("", ViewType.Bar) { }
        public Series(string name, ViewType viewType)
        {
            Name = name;
            ValueDataMembers = new ValueDataMemberCollection();
            switch (viewType)
            {
                case ViewType.StackedBar: View = new StackedBarSeriesView(); break;
                case ViewType.Point: View = new PointSeriesView(); break;
                case ViewType.Line: View = new LineSeriesView(); break;
                default: View = new BarSeriesView(); break;
            }
        }

        public string Name { get; set; }
        public SeriesViewBase View { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; private set; }
        /// <summary>
        /// ArgumentScaleType and ValueScaleType are only stored in this stub; OnPaint always treats
        /// arguments as text in the order they are first met. XtraCharts orders and spaces
        /// arguments by their value on a Numerical or DateTime scale.
        /// </summary>
        public ScaleType ArgumentScaleType { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;

        /// <summary>(argument, value) pairs of the data source.</summary>
        internal List<KeyValuePair<string, double>> GetPoints()
        {
            var points = new List<KeyValuePair<string, double>>();
            var list = DataSource as IEnumerable;
            if (DataSource is System.Data.DataTable) list = ((System.Data.DataTable)DataSource).DefaultView;
            if (list == null || ValueDataMembers.Count == 0) return points;
            foreach (var row in list)
            {
                var props = TypeDescriptor.GetProperties(row);
                var arg = props.Find(ArgumentDataMember ?? "", true);
                var val = props.Find(ValueDataMembers[0], true);
                double v = 0;
                var raw = val != null ? val.GetValue(row) : null;
                if (raw != null && !(raw is DBNull)) double.TryParse(Convert.ToString(raw, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out v);
                points.Add(new KeyValuePair<string, double>(arg != null ? Convert.ToString(arg.GetValue(row)) : "", v));
            }
            return points;
        }
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] members) { foreach (var m in members) Add(m); }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl owner;
        internal SeriesCollection(ChartControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        private readonly ChartControl owner;
        internal ChartTitleCollection(ChartControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, ChartTitle item) { base.InsertItem(index, item); owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner.Invalidate(); }
    }

    /// <summary>Draws its series on one category axis: bar series side by side, stacked bar series on top of each other, point series as markers.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70) };

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            Titles = new ChartTitleCollection(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public SeriesCollection Series { get; private set; }
        public ChartTitleCollection Titles { get; private set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var plot = new Rectangle(50, 10, Math.Max(10, Width - 70), Math.Max(10, Height - 50));
            foreach (var t in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
            {
                var font = t.Font ?? new Font(Font.FontFamily, 12f, FontStyle.Bold);
                int h = TextRenderer.MeasureText(t.Text, font).Height;
                var flags = (t.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : t.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
                // Only Bottom has its own branch here, so titles docked Left or Right are drawn
                // across the top like Top titles; XtraCharts places them beside the diagram.
                if (t.Dock == ChartTitleDockStyle.Bottom) { TextRenderer.DrawText(g, t.Text, font, new Rectangle(0, Height - h - 2, Width, h), t.TextColor, flags); plot.Height -= h + t.Indent; }
                else { TextRenderer.DrawText(g, t.Text, font, new Rectangle(0, plot.Y, Width, h), t.TextColor, flags); plot.Y += h + t.Indent; plot.Height -= h + t.Indent; }
            }
            var data = Series.Select(s => s.GetPoints()).ToList();
            var args = new List<string>();
            foreach (var d in data) foreach (var p in d) if (!args.Contains(p.Key)) args.Add(p.Key);
            if (args.Count == 0 || plot.Height < 10) return;

            // the value range: stacked bars add up per argument
            double max = 0;
            var stacked = new double[args.Count];
            for (int i = 0; i < Series.Count; i++)
                foreach (var p in data[i])
                {
                    int a = args.IndexOf(p.Key);
                    if (Series[i].View is StackedBarSeriesView) { stacked[a] += p.Value; max = Math.Max(max, stacked[a]); }
                    else max = Math.Max(max, p.Value);
                }
            if (max <= 0) max = 1;

            using (var axis = new Pen(Color.Gray))
            {
                g.DrawLine(axis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
            for (int k = 0; k <= 4; k++)
            {
                int y = plot.Bottom - plot.Height * k / 4;
                TextRenderer.DrawText(g, (max * k / 4).ToString("0.##"), Font, new Rectangle(0, y - 8, plot.Left - 4, 16), Color.Gray, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
            float slot = (float)plot.Width / args.Count;
            for (int a = 0; a < args.Count; a++)
                TextRenderer.DrawText(g, args[a], Font, new Rectangle((int)(plot.Left + a * slot), plot.Bottom + 2, (int)slot, 18), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);

            var sideBySide = Series.Where(s => s.View is BarSeriesView && !(s.View is StackedBarSeriesView)).ToList();
            bool hasStack = Series.Any(s => s.View is StackedBarSeriesView);
            int columns = sideBySide.Count + (hasStack ? 1 : 0);
            var stackTop = new double[args.Count];
            var labels = new List<KeyValuePair<string, PointF>>();
            for (int i = 0; i < Series.Count; i++)
            {
                var s = Series[i];
                var color = s.View.Color.IsEmpty ? Palette[i % Palette.Length] : s.View.Color;
                foreach (var p in data[i])
                {
                    int a = args.IndexOf(p.Key);
                    float cx = plot.Left + a * slot;
                    float h = (float)(p.Value / max * plot.Height);
                    RectangleF bar;
                    var barView = s.View as BarSeriesView;
                    if (barView != null)
                    {
                        int column = s.View is StackedBarSeriesView ? sideBySide.Count : sideBySide.IndexOf(s);
                        float width = slot * (float)Math.Min(1.0, Math.Max(0.05, barView.BarWidth)) / Math.Max(1, columns);
                        float x = cx + slot / 2 - width * columns / 2 + column * width;
                        float bottom = plot.Bottom;
                        if (s.View is StackedBarSeriesView) { bottom -= (float)(stackTop[a] / max * plot.Height); stackTop[a] += p.Value; }
                        bar = new RectangleF(x, bottom - h, width, h);
                        // The FillMode of the bar's FillStyle is never read in this stub, so
                        // Empty, Gradient and Hatch bars are all filled with a solid colour,
                        // unlike XtraCharts, which honours the fill mode.
                        using (var b = new SolidBrush(color)) g.FillRectangle(b, bar);
                    }
                    else
                    {
                        // Every view that is not a BarSeriesView ends up here, including
                        // LineSeriesView. A line series is therefore drawn as separate markers
                        // with no line between them in this stub, whereas XtraCharts joins its
                        // points with a line.
                        bar = new RectangleF(cx + slot / 2 - 4, plot.Bottom - h - 4, 8, 8);
                        using (var b = new SolidBrush(color)) g.FillEllipse(b, bar);
                    }
                    if (s.LabelsVisibility == DefaultBoolean.True) labels.Add(new KeyValuePair<string, PointF>(p.Value.ToString("0.##"), new PointF(bar.X, s.View is StackedBarSeriesView ? bar.Y + 2 : bar.Y - 16)));
                }
            }
            foreach (var l in labels) TextRenderer.DrawText(g, l.Key, Font, Point.Round(l.Value), ForeColor);
            // legend
            int lx = plot.Right - 10;
            for (int i = Series.Count - 1; i >= 0; i--)
            {
                var s = Series[i];
                int w = TextRenderer.MeasureText(s.Name ?? "", Font).Width;
                lx -= w + 18;
                using (var b = new SolidBrush(s.View.Color.IsEmpty ? Palette[i % Palette.Length] : s.View.Color)) g.FillRectangle(b, lx, plot.Top + 4, 10, 10);
                TextRenderer.DrawText(g, s.Name ?? "", Font, new Point(lx + 12, plot.Top + 1), ForeColor);
            }
        }
    }
}

namespace DevExpress.XtraCharts.Designer
{
    internal sealed class DesignerPlaceholder { }
}

namespace DevExpress.XtraCharts.Wizard
{
    internal sealed class WizardPlaceholder { }
}
