// Stand-in for System.Windows.Forms.DataVisualization.Charting (Mono's copy is an empty shell):
// only the members that the desktop program calls.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Spline, Doughnut
    }

    public enum AntiAliasingStyles
    {
        None, All
    }

    public class DataPoint
    {
        public DataPoint()
        {
            YValues = new double[] { 0 };
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public string AxisLabel { get; set; }
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        /// <summary>
        /// Empty: the point takes its series' colour.
        /// </summary>
        public Color Color { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// Replaces the points by one per x value, labelled with it and placed at its position
        /// (1, 2, ...), with the y values found at the same position.
        /// </summary>
        public void DataBindXY(IEnumerable xValues, params IEnumerable[] yValues)
        {
            Clear();
            List<IEnumerator> yEnumerators = new List<IEnumerator>();
            foreach (IEnumerable values in yValues)
                yEnumerators.Add(values.GetEnumerator());

            foreach (object x in xValues)
            {
                DataPoint point = new DataPoint();
                point.AxisLabel = Convert.ToString(x);
                point.XValue = Count + 1;
                point.YValues = new double[yEnumerators.Count];
                for (int i = 0; i < yEnumerators.Count; i++)
                    point.YValues[i] = yEnumerators[i].MoveNext() ? Convert.ToDouble(yEnumerators[i].Current) : double.NaN;
                Add(point);
            }
        }
    }

    public class Series : ChartNamedElement
    {
        private readonly DataPointCollection points = new DataPointCollection();
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();

        public Series()
        {
            BorderWidth = 1;
        }

        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public Color Color { get; set; }
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; }

        public DataPointCollection Points
        {
            get { return points; }
        }

        /// <summary>
        /// Custom properties such as "PieLabelStyle"; kept, not drawn.
        /// </summary>
        public string this[string name]
        {
            get
            {
                string value;
                return customProperties.TryGetValue(name, out value) ? value : null;
            }
            set { customProperties[name] = value; }
        }
    }

    /// <summary>
    /// The chart's series; adding or clearing repaints the chart.
    /// </summary>
    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        private readonly Control owner;

        internal SeriesCollection(Control owner)
        {
            this.owner = owner;
        }

        public Series Add(string name)
        {
            Series series = new Series();
            series.Name = name;
            Add(series);
            return series;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }
}
