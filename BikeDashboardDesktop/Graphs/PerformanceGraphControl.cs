/*
 * Shows ride data in a chart that fills the control: SetTimeBasedData draws one time series,
 * optionally with a flat average line, and SetCategorizedData draws a doughnut. While AllowDrop is
 * true, pressing the mouse on the control or its chart starts a drag that carries the chart's
 * whole SeriesCollection. A drop lands in AddSeries, which adds each series whose name is new
 * after rescaling its Y values into the range of the target's first series. The chart's drag
 * events are forwarded to the control's handlers, so one flag governs everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Collections;
using BikeDashboard.Logic;

namespace BikeDashboardDesktop.Graphs
{
	public class PerformanceGraphControl : UserControl
	{
		public MouseEventHandler DragStart;
		public MouseEventHandler DragEnd;

        private IContainer components;
        private Chart chart1;

        /// <summary>
        /// Returns the chart's own collection, the same object a drag hands out, so changes made
        /// through it show on the chart.
        /// </summary>
        public SeriesCollection DisplayedSeries { get { return this.chart1.Series; } }

        public PerformanceGraphControl()
			: base()
		{
			InitializeComponent();
			// Both need the handler, because the chart is docked to fill the control and receives
			// most clicks.
			this.MouseDown += new MouseEventHandler(PerformanceGraphControl_MouseDown);
			this.chart1.MouseDown += new MouseEventHandler(PerformanceGraphControl_MouseDown);
            this.chart1.AntiAliasing = AntiAliasingStyles.All;
		}

		void PerformanceGraphControl_MouseDown(object sender, MouseEventArgs e)
		{
			// AllowDrop also switches off starting drags, so a doughnut view set up by
			// SetCategorizedData can neither be dragged nor receive drops.
			if (this.AllowDrop)
				this.DoDragDrop(this.chart1.Series, DragDropEffects.All);
		}

        public void SetTimeBasedData(TimedValueList values, string seriesName, Color seriesColor)
        {
            values = values.FilterOutInvalidValues();

            // Clearing removes the designer's placeholder series and any series dropped in
            // earlier, so afterwards the chart holds only this series.
            this.chart1.Series.Clear();
            this.chart1.Series.Add(seriesName);
            foreach (TimedValue value in values)
                this.chart1.Series[seriesName].Points.Add(GetDataPointForTimeBasedValue(value));

            this.chart1.Series[seriesName].Color = seriesColor;
            // These are reset because SetCategorizedData turns 3D on for the doughnut, and the
            // same control can switch back to a time view.
            this.chart1.ChartAreas["ChartArea1"].AxisX.IsMarginVisible = true;
            this.chart1.ChartAreas["ChartArea1"].AxisY.IsMarginVisible = true;
            this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = false;
        }

        public void SetTimeBasedData(TimedValueList values, string seriesName, Color seriesColor,
            double average, Color averageColor)
        {
            // The data series is added first, so it is Series[0], the reference range that
            // ScaleAndAdd scales dropped series against.
            SetTimeBasedData(values, seriesName, seriesColor);

            // add the average line
            this.chart1.Series.Add(seriesName + "avg.");
            this.chart1.Series[seriesName + "avg."].ChartType = SeriesChartType.Spline;
            this.chart1.Series[seriesName + "avg."].BorderWidth = 3;
            this.chart1.Series[seriesName + "avg."].Color = averageColor;
            // The average line uses the same filtered timestamps, so it spans exactly the plotted
            // points. When dragged elsewhere it travels with the data, and because all its values
            // are equal it is drawn across the middle of the target.
            foreach (TimedValue value in values.FilterOutInvalidValues())
            {
                this.chart1.Series[seriesName + "avg."].Points.Add(
                    new DataPoint()
                    {
                        AxisLabel = value.Timestamp.ToString("HH:mm"),
                        XValue = value.Timestamp.Ticks,
                        YValues = new double[] { average }
                    });
            }
        }

        private DataPoint GetDataPointForTimeBasedValue(TimedValue value)
        {
            // X is the timestamp in ticks, so points from different series line up by absolute
            // time, while the label shows only hours and minutes.
            return
                new DataPoint()
                {
                    AxisLabel = value.Timestamp.ToString("HH:mm"),
                    XValue = value.Timestamp.Ticks,
                    YValues = new double[] { value.Value }
                };
        }

        public void AddSeries(SeriesCollection series)
        {
            // Names are compared exactly, so dropping a chart onto itself, or dropping the same
            // chart twice, adds nothing.
            foreach (Series singleSerie in series)
                if (!FindSeriesByName(singleSerie.Name))
                    ScaleAndAdd(singleSerie);
        }

        private void ScaleAndAdd(Series seriesToAdd)
        {
            // Each minimum starts at the largest double and each maximum at the smallest, so the
            // first point replaces both. Series[0] is the reference range, so the chart must hold
            // at least one series.
            double maxOfCurrentGraphSeries = Double.MinValue;
            double minOfCurrentGraphSeries = Double.MaxValue;
            double maxOfSeriesToAdd = Double.MinValue;
            double minOfSeriesToAdd = Double.MaxValue;
            
            foreach (DataPoint point in this.chart1.Series[0].Points)
            {
                if (point.YValues[0] < minOfCurrentGraphSeries)
                    minOfCurrentGraphSeries = point.YValues[0];
                if (point.YValues[0] > maxOfCurrentGraphSeries)
                    maxOfCurrentGraphSeries = point.YValues[0];
            }

            foreach (DataPoint point in seriesToAdd.Points)
            {
                if (point.YValues[0] < minOfSeriesToAdd)
                    minOfSeriesToAdd = point.YValues[0];
                if (point.YValues[0] > maxOfSeriesToAdd)
                    maxOfSeriesToAdd = point.YValues[0];
            }

            // The copy is always a thin spline in the dropped series' colour, whatever its chart
            // type was; only X and the rescaled Y are carried over, not axis labels.
            this.chart1.Series.Add(seriesToAdd.Name);
            this.chart1.Series[seriesToAdd.Name].Color = seriesToAdd.Color;
            this.chart1.Series[seriesToAdd.Name].ChartType = SeriesChartType.Spline;
            this.chart1.Series[seriesToAdd.Name].BorderWidth = 1;

            foreach (DataPoint point in seriesToAdd.Points)
                this.chart1.Series[seriesToAdd.Name].Points.Add(
                    new DataPoint(
                        point.XValue,
                        GetYValue(point.YValues[0], minOfCurrentGraphSeries, maxOfCurrentGraphSeries, minOfSeriesToAdd, maxOfSeriesToAdd)
                    )
                );
        }

        /// <summary>
        /// Example: a dropped series ranging 100..200 onto a target ranging 10..30 maps the value
        /// 150 to 10 + (150 - 100) / 100 * 20 = 20. A dropped series whose values are all equal has
        /// no range, and is drawn across the middle of the target.
        /// </summary>
        private double GetYValue(double value, double minOfCurrentGraphSeries, double maxOfCurrentGraphSeries, 
            double minOfSeriesToAdd, double maxOfSeriesToAdd)
        {
            double rangeOfCurrentGraphSeries = maxOfCurrentGraphSeries - minOfCurrentGraphSeries;
            double rangeOfSeriesToAdd = maxOfSeriesToAdd - minOfSeriesToAdd;
            if (rangeOfSeriesToAdd == 0)
                return minOfCurrentGraphSeries + rangeOfCurrentGraphSeries / 2;

            return minOfCurrentGraphSeries + (value - minOfSeriesToAdd) / rangeOfSeriesToAdd * rangeOfCurrentGraphSeries;
        }

        private bool FindSeriesByName(string name)
        {
            foreach (Series singleSeries in this.chart1.Series)
                if (singleSeries.Name == name)
                    return true;

            return false;
        }

        private void PerformanceGraphControl_DragDrop(object sender, DragEventArgs e)
        {
            if (!this.AllowDrop)
                return;
            // Only a SeriesCollection, as sent by the mouse-down handler, is accepted; other drag
            // data is ignored.
            SeriesCollection seriesCollection = e.Data.GetData(typeof(SeriesCollection)) as SeriesCollection;
            if (seriesCollection == null)
                return;

            AddSeries(seriesCollection);
        }

        private void chart1_DragDrop(object sender, DragEventArgs e)
        {
            PerformanceGraphControl_DragDrop(sender, e);
        }

        private void chart1_DragEnter(object sender, DragEventArgs e)
        {
            PerformanceGraphControl_DragEnter(sender, e);
        }

        private void PerformanceGraphControl_DragEnter(object sender, DragEventArgs e)
        {
            // This only sets the cursor effect; DragDrop checks AllowDrop again before adding
            // anything.
            e.Effect = this.AllowDrop ? DragDropEffects.All : DragDropEffects.None;
        }

        public void SetCategorizedData(string[] categoriesNames, double[] values, Color[] colors)
        {
            this.chart1.Series.Clear();
            this.chart1.Series.Add("Default");

            // DataBindXY makes one point per category; colors is indexed by the same position, so
            // it needs at least as many entries as there are points.
            this.chart1.Series["Default"].Points.DataBindXY(categoriesNames, new IEnumerable[] { values });
            for (int i = 0; i < this.chart1.Series["Default"].Points.Count; i++)
                this.chart1.Series["Default"].Points[i].Color = colors[i];
            this.chart1.Series["Default"].ChartType = SeriesChartType.Doughnut;
            this.chart1.Series["Default"]["PieLabelStyle"] = "Outside";
            this.chart1.Series["Default"]["DoughnutRadius"] = "30";
            this.chart1.ChartAreas["ChartArea1"].Area3DStyle.Enable3D = true;
            this.chart1.Series["Default"]["PieDrawingStyle"] = "SoftEdge";
            // SetTimeBasedData does not turn this back on, so after a doughnut the control stays
            // closed to drags.
            this.AllowDrop = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The names ChartArea1 and Series1 matter: the Set methods look the area up by name, and
        /// Series1 is only a placeholder removed by the first Set call.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            this.chart1 = new Chart();
            ((ISupportInitialize)this.chart1).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.AllowDrop = true;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(0, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new Size(292, 150);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.DragEnter += new DragEventHandler(this.chart1_DragEnter);
            this.chart1.DragDrop += new DragEventHandler(this.chart1_DragDrop);
            // 
            // PerformanceGraphControl
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.chart1);
            this.Name = "PerformanceGraphControl";
            this.Size = new Size(292, 150);
            this.DragDrop += new DragEventHandler(this.PerformanceGraphControl_DragDrop);
            this.DragEnter += new DragEventHandler(this.PerformanceGraphControl_DragEnter);
            ((ISupportInitialize)this.chart1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
