// Stand-in for the chart control of System.Windows.Forms.DataVisualization.Charting, whose Mono
// build throws NotImplementedException. It holds the members the program calls: chart areas,
// legends, series and their data binding, and draws each series as a plain line or columns.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only two chart types exist here, with the same numbers as in the library; OnPaint fills
    /// columns for Column and draws any other value as a line.
    /// </summary>
    public enum SeriesChartType { Column = 10, Line = 3 }

    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }

    public class Grid
    {
        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class Axis
    {
        public bool IsMarginVisible { get; set; } = true;
        public bool IsStartedFromZero { get; set; } = true;
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        public object XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Control Chart;

        /// <summary>Binds the points, and the chart shows them, as the real one does.</summary>
        public void DataBind(IEnumerable dataSource, string xField, string yFields, string otherFields)
        {
            // Only the first name in yFields is bound and otherFields is ignored, unlike the
            // library, which binds every listed Y value and the other fields.
            Bind(dataSource, xField, yFields);
            Chart?.Invalidate();
        }

        /// <summary>Adds a point for each item: X from xField, Y from yFields (the first one named).</summary>
        internal void Bind(IEnumerable dataSource, string xField, string yFields)
        {
            Clear();
            string yField = yFields.Split(',')[0].Trim();
            foreach (object item in dataSource)
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                object y = properties[yField].GetValue(item);
                Add(new DataPoint
                {
                    XValue = xField == null ? null : properties[xField].GetValue(item),
                    YValue = y == null || y is DBNull || y.ToString() == "" ? double.NaN : Convert.ToDouble(y)
                });
            }
        }
    }

    public class Series
    {
        public Series(string name) { Name = name; }
        public string Name { get; }
        /// <summary>
        /// The default type here is Line. In the library a new series is a Column series, and its
        /// Color is empty until the palette sets one.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public Color Color { get; set; } = Color.SteelBlue;
        public int BorderWidth { get; set; } = 1;
        public string LegendText { get; set; }
        public string XValueMember { get; set; }
        public string YValueMembers { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>Adding or removing a series repaints the chart.</summary>
    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;

        internal SeriesCollection(Chart chart) { this.chart = chart; }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            chart.Invalidate();
        }

        public Series this[string name]
        {
            get { return this.First(s => s.Name == name); }
        }

        public Series Add(string name)
        {
            if (this.Any(s => s.Name == name)) throw new ArgumentException("A series named " + name + " already exists.");
            Series series = new Series(name);
            Add(series);
            return series;
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }
        object data_source;

        /// <summary>A new DataSource repaints the chart.</summary>
        public object DataSource
        {
            get { return data_source; }
            set { data_source = value; Invalidate(); }
        }

        public Chart()
        {
            DoubleBuffered = true;
            Series = new SeriesCollection(this);
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Binds every series that names its members to DataSource and repaints.</summary>
        public void DataBind()
        {
            Bind();
            Invalidate();
        }

        /// <summary>Binding alone, for OnPaint, which must not ask for another paint.</summary>
        void Bind()
        {
            IEnumerable rows = DataSource is IListSource ? ((IListSource)DataSource).GetList() : DataSource as IEnumerable;
            foreach (Series series in Series.Where(s => s.YValueMembers != null))
            {
                series.Points.Bind(rows ?? new object[0], series.XValueMember, series.YValueMembers);
            }
        }

        /// <summary>As the chart does, a set DataSource is bound again before each drawing.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DataSource != null) Bind();
            // Only the series are drawn. Axes, grids, legends and legend texts never appear, and
            // of the axis settings only IsStartedFromZero of the first chart area is read.
            List<double> values = Series.SelectMany(s => s.Points).Select(p => p.YValue).Where(v => !double.IsNaN(v)).ToList();
            if (values.Count == 0) return;
            bool from_zero = ChartAreas.Count == 0 || ChartAreas[0].AxisY.IsStartedFromZero;
            double min = from_zero ? Math.Min(values.Min(), 0) : values.Min(), max = Math.Max(values.Max(), min + 1e-9);
            Rectangle area = Rectangle.Inflate(ClientRectangle, -10, -10);
            foreach (Series series in Series)
            {
                int count = series.Points.Count;
                Func<int, double, PointF> at = (i, v) => new PointF(area.Left + area.Width * (i + 0.5f) / count, (float)(area.Bottom - area.Height * (v - min) / (max - min)));
                using (Pen pen = new Pen(series.Color, series.BorderWidth))
                using (Brush brush = new SolidBrush(series.Color))
                {
                    for (int i = 0; i < count; i++)
                    {
                        double v = series.Points[i].YValue;
                        if (double.IsNaN(v)) continue;
                        PointF p = at(i, v);
                        if (series.ChartType == SeriesChartType.Column)
                            e.Graphics.FillRectangle(brush, p.X - 2, Math.Min(p.Y, at(i, 0).Y), 4, Math.Abs(at(i, 0).Y - p.Y));
                        else if (i > 0 && !double.IsNaN(series.Points[i - 1].YValue))
                            e.Graphics.DrawLine(pen, at(i - 1, series.Points[i - 1].YValue), p);
                    }
                }
            }
        }
    }
}
