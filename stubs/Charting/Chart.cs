// Stand-in for the .NET chart control (System.Windows.Forms.DataVisualization.Charting). Mono's own
// assembly throws NotImplementedException as soon as a ChartArea or Series is added, so the program
// references this one instead. Only what the WorkPanel designer and code use: a Chart control with
// DataSource, Series (XValueMember/YValueMembers, ChartType, IsValueShownAsLabel, Points), ChartAreas
// and Titles; DataBind() reads the bound rows into points, and the control paints simple columns or
// lines with their labels.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only column and line charts exist here; the library's SeriesChartType also has many others,
    /// such as Bar, Pie and Point, and code that uses one of those will not compile against this
    /// stub.
    /// </summary>
    public enum SeriesChartType { Column, Line }

    public class ChartArea
    {
        public ChartArea() { }
        public ChartArea(string name) { Name = name; }
        public string Name { get; set; }
    }

    public class Title
    {
        public Title() { }
        public Title(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class DataPoint
    {
        public DataPoint() { }
        public DataPoint(string axisLabel, params double[] yValues) { AxisLabel = axisLabel; YValues = yValues; }
        public string AxisLabel { get; set; }
        public double[] YValues { get; set; } = new double[1];
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point; x becomes the axis label, each y a value (DBNull counts as 0).</summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            Add(new DataPoint(Chart.LabelOf(xValue), yValue.Select(Chart.NumberOf).ToArray()));
            return Count - 1;
        }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        /// <summary>Column of the bound rows that gives each point's label.</summary>
        public string XValueMember { get; set; }
        /// <summary>Column(s) of the bound rows that give each point's value, comma-separated.</summary>
        public string YValueMembers { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        /// <summary>Format of the value labels, e.g. "N2".</summary>
        public string LabelFormat { get; set; }
        public Color Color { get; set; } = Color.Empty;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        /// <summary>
        /// A name that matches no series gives null here, whereas the library's series collection
        /// throws an ArgumentException for an unknown name.
        /// </summary>
        public Series this[string name] => this.FirstOrDefault(s => s.Name == name);
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        /// <summary>
        /// As with series, an unknown chart area name gives null in this stub, while the library
        /// throws an ArgumentException.
        /// </summary>
        public ChartArea this[string name] => this.FirstOrDefault(a => a.Name == name);
    }

    public class TitleCollection : Collection<Title> { }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// A series with no colour of its own takes one of these four colours, by its index among
        /// the series that have points, and the fifth such series reuses the first. The library
        /// instead takes colours from the chart's Palette property, which this stub lacks.
        /// </summary>
        static readonly Color[] palette = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed };
        object dataSource;
        bool bound;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        /// <summary>A BindingSource, DataView, DataTable or any list of rows; read by DataBind.</summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; bound = false; Invalidate(); } }
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public TitleCollection Titles { get; } = new TitleCollection();

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// Reads every row of DataSource into the points of each series that names its members and
        /// repaints. Series without XValueMember/YValueMembers keep the points they have.
        /// </summary>
        public void DataBind()
        {
            bound = true;
            IEnumerable list = dataSource is IListSource ls ? ls.GetList() : dataSource as IEnumerable;
            foreach (Series s in Series)
            {
                if (string.IsNullOrEmpty(s.YValueMembers)) continue;
                s.Points.Clear();
                if (list == null) continue;
                string[] ys = s.YValueMembers.Split(',').Select(y => y.Trim()).ToArray();
                PropertyDescriptorCollection typed = (list as ITypedList)?.GetItemProperties(null);
                foreach (object row in list)
                {
                    PropertyDescriptorCollection props = typed ?? TypeDescriptor.GetProperties(row);
                    object x = string.IsNullOrEmpty(s.XValueMember) ? (object)(s.Points.Count + 1) : props[s.XValueMember]?.GetValue(row);
                    s.Points.AddXY(x, ys.Select(y => props[y]?.GetValue(row)).ToArray());
                }
            }
            Invalidate();
        }

        internal static string LabelOf(object x)
        {
            if (x == null || x is DBNull) return "";
            if (x is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString("g");
            return Convert.ToString(x);
        }

        internal static double NumberOf(object y)
        {
            if (y == null || y is DBNull) return 0;
            try { return Convert.ToDouble(y); } catch (FormatException) { return 0; } catch (InvalidCastException) { return 0; }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (!bound && dataSource != null) DataBind();
            Graphics g = pe.Graphics;
            g.Clear(BackColor);
            int top = 4;
            using (Font bold = new Font(Font, FontStyle.Bold))
                foreach (Title t in Titles)
                {
                    Font f = t.Font ?? bold;
                    g.DrawString(t.Text ?? "", f, Brushes.Black, new RectangleF(0, top, Width, f.Height + 2),
                        new StringFormat { Alignment = StringAlignment.Center });
                    top += f.Height + 4;
                }
            // ChartAreas and each series' ChartArea are only stored here. Every series with points
            // is drawn into one shared plot, whereas the library draws each series in the chart
            // area it names.
            Series[] shown = Series.Where(s => s.Points.Count > 0).ToArray();
            Rectangle plot = new Rectangle(56, top + 8, ClientSize.Width - 68, ClientSize.Height - top - 8 - 2 * Font.Height - 6);
            if (plot.Width < 20 || plot.Height < 20) return;
            if (shown.Length == 0)
            {
                g.DrawString("Нет данных", Font, Brushes.Gray, plot, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                return;
            }
            double max = shown.SelectMany(s => s.Points).Select(p => p.YValues.Length > 0 ? p.YValues[0] : 0).DefaultIfEmpty(0).Max();
            double min = Math.Min(0, shown.SelectMany(s => s.Points).Select(p => p.YValues.Length > 0 ? p.YValues[0] : 0).DefaultIfEmpty(0).Min());
            if (max <= min) max = min + 1;
            Func<double, float> yOf = v => plot.Bottom - (float)((v - min) / (max - min) * plot.Height);

            // Axes and four grid lines with their values.
            for (int i = 0; i <= 4; i++)
            {
                double v = min + (max - min) * i / 4;
                float y = yOf(v);
                g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                g.DrawString(v.ToString(max - min >= 10 ? "N0" : "0.##"), Font, Brushes.DimGray, new RectangleF(0, y - Font.Height / 2f, plot.Left - 4, Font.Height),
                    new StringFormat { Alignment = StringAlignment.Far });
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, yOf(0), plot.Right, yOf(0));

            int n = shown.Max(s => s.Points.Count);
            float slot = plot.Width / (float)n;
            Series[] columns = shown.Where(s => s.ChartType == SeriesChartType.Column).ToArray();
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
            for (int si = 0; si < shown.Length; si++)
            {
                Series s = shown[si];
                Color c = s.Color.IsEmpty ? palette[si % palette.Length] : s.Color;
                int ci = Array.IndexOf(columns, s);
                PointF? last = null;
                for (int i = 0; i < s.Points.Count; i++)
                {
                    DataPoint p = s.Points[i];
                    double v = p.YValues.Length > 0 ? p.YValues[0] : 0;
                    float x0 = plot.Left + i * slot, y = yOf(v), y0 = yOf(0);
                    float labelX;
                    if (s.ChartType == SeriesChartType.Column)
                    {
                        float w = slot * 0.7f / columns.Length, bx = x0 + slot * 0.15f + ci * w;
                        using (Brush b = new SolidBrush(c)) g.FillRectangle(b, bx, Math.Min(y, y0), Math.Max(1, w - 1), Math.Abs(y0 - y));
                        labelX = bx + w / 2;
                    }
                    else
                    {
                        PointF pt = new PointF(x0 + slot / 2, y);
                        using (Pen pen = new Pen(c, 2)) { if (last.HasValue) g.DrawLine(pen, last.Value, pt); }
                        using (Brush b = new SolidBrush(c)) g.FillEllipse(b, pt.X - 3, pt.Y - 3, 6, 6);
                        last = pt;
                        labelX = pt.X;
                    }
                    if (s.IsValueShownAsLabel)
                        g.DrawString(v.ToString(s.LabelFormat ?? "G"), Font, Brushes.Black,
                            new RectangleF(labelX - slot / 2, Math.Min(y, y0) - Font.Height - 1, slot, Font.Height), center);
                    if (si == 0)
                        g.DrawString(p.AxisLabel ?? "", Font, Brushes.Black,
                            new RectangleF(x0, plot.Bottom + 3 + (n > 12 && i % 2 == 1 ? Font.Height : 0), slot * (n > 12 ? 2 : 1), Font.Height),
                            n > 12 ? new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap } : center);
                }
            }
        }
    }
}
