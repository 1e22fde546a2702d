/*
 * Redraws the analysis graphs for a time window picked inside a route, using the route held by the
 * base RouteAnalysis. ScopeChanged keeps the two time sliders from crossing and cuts the route to
 * the chosen window. It then sends speed data, plus either heart rate or speed variation, to the
 * left graphs and the route details panel. Two helpers turn the speed and steepness series into
 * seconds spent in each value band and fill the right-hand category charts.
 */
using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using BikeDashboard.Logic;
using BikeDashboard.Logic.Measures;
using System.Xml.Serialization;

namespace BikeDashboardDesktop.Graphs
{
    public class RouteAnalysisAdditionalStats : RouteAnalysis
    {
        public RouteAnalysisAdditionalStats()
            : base()
        {
            ShowRouteLoadButton = false;
        }

        protected override void ScopeChanged()
        {
            // Each slider's bound is set from the other's current value so the start stays at
            // least one minute before the end; with the end at 30, the start can reach at most 29.
            TbStartTime.Maximum = TbEndTime.Value - 1;
            TbEndTime.Minimum = TbStartTime.Value + 1;
            // Slider values are minute offsets from the first point's timestamp, so the window is
            // measured from the start of the route.
            DateTime startTime = route[0].Timestamp.AddMinutes(TbStartTime.Value);
            DateTime endTime = route[0].Timestamp.AddMinutes(TbEndTime.Value);
            LStartTimeValue.Text = startTime.ToString("HH:mm");
            LEndTimeValue.Text = endTime.ToString("HH:mm");
            Route workingRoute = route.GetBetween(startTime, endTime);
            // The speed unit comes from the measurement system in the current settings, read again
            // on every call, so the graphs follow a settings change the next time the scope
            // changes.
            TimedValueList speedHistory = workingRoute.GetSpeedHistory(Speed.GetDefaultUnit(Settings.GetSettings().MeasurementSystem));
            // Heart-rate presence is checked on the whole route, not on the cut-down window.
            if (route.HeartRateInfoPresent)
            {
                TimedValueList heartRateHistory = workingRoute.GetHeartRateHistory();
                BottomLeftGraph.SetTimeBasedData(heartRateHistory,"Hear Rate (BPM)", Color.Green);
            }
            else
            {
                TimedValueList speedVariationHistory = workingRoute.GetSpeedVariationHistory(Speed.GetDefaultUnit(Settings.GetSettings().MeasurementSystem));
                BottomLeftGraph.SetTimeBasedData(speedVariationHistory, "Speed Variation (m/s²)", Color.Green);
            }
            TimedValueList steepnessHistory = workingRoute.GetSteepnessHistory();

            RouteDetails1.SetRoute(workingRoute);
            TopLeftGraph.SetTimeBasedData(speedHistory, "Speed (" + Speed.GetUnitShortLabel(Speed.GetDefaultUnit(Settings.GetSettings().MeasurementSystem)) + ")", Color.Blue);
           

            SetSteepnessCategoriesChart(steepnessHistory);
            SetSpeedCategoriesChart(speedHistory);
        }

        private void SetSpeedCategoriesChart(TimedValueList history)
        {
            double zeroToTen = 0;
            double tenToTwenty = 0;
            double twentyToThirty = 0;
            double thirtyPlus = 0;

            // Starting at index 1, each gap between neighbouring samples is credited to the band
            // of the later sample. With samples at 10:00:00 (5) and 10:00:12 (15), 12 seconds go
            // to 10-20. A series with fewer than two samples leaves every band at zero.
            for (int i = 1; i < history.Count ; i++)
            {
                TimedValue currentItem = history[i];
                TimedValue previousItem = history[i-1];

                // Upper bounds are inclusive, so a value of exactly 10 counts as 0-10 and exactly
                // 30 counts as 20-30.
                if (currentItem.Value <= 10)
                    zeroToTen += (currentItem.Timestamp - previousItem.Timestamp).TotalSeconds;
                else if (currentItem.Value <= 20)
                    tenToTwenty += (currentItem.Timestamp - previousItem.Timestamp).TotalSeconds;
                else if (currentItem.Value <= 30)
                    twentyToThirty += (currentItem.Timestamp - previousItem.Timestamp).TotalSeconds;
                else
                    thirtyPlus += (currentItem.Timestamp - previousItem.Timestamp).TotalSeconds;
            }

            string label = Speed.GetUnitShortLabel(Speed.GetDefaultUnit(Settings.GetSettings().MeasurementSystem));
            // The categories, values and colors arrays must line up index by index, because the
            // chart pairs them by position.
            string[] categories = new string[]{"0-10 " +label, "10-20 " + label, "20-30 " + label, "30+ "+label};
            double[] categoryValues = new double[] { zeroToTen, tenToTwenty, twentyToThirty, thirtyPlus };
            Color[] colors = new Color[] { Color.YellowGreen, Color.Yellow, Color.Orange, Color.Red };

            TopRightGraph.SetCategorizedData(categories, categoryValues, colors);
        }

        private void SetSteepnessCategoriesChart(TimedValueList history)
        {
            double down = 0;
            double easyUp = 0;
            double hillUp = 0;
            double mountainUp = 0;
            double wallUp = 0;
           
            for (int i = 1; i < history.Count; i++)
            {
                TimedValue currentItem = history[i];
                TimedValue previousItem = history[i - 1];

                // Zero falls in the down band, and each limit is inclusive; a value of exactly 12
                // counts as mountain, and only values above 12 count as wall.
                if(currentItem.Value <= 0)
                    down += (currentItem.Timestamp - previousItem.Timestamp).TotalSeconds;
                else if(currentItem.Value <= 3)
                    easyUp += (currentItem.Timestamp - previousItem.Timestamp).TotalSeconds;
                else if (currentItem.Value <= 6)
                    hillUp += (currentItem.Timestamp - previousItem.Timestamp).TotalSeconds;
                else if (currentItem.Value <= 12)
                    mountainUp += (currentItem.Timestamp - previousItem.Timestamp).TotalSeconds;
                else
                    wallUp += (currentItem.Timestamp - previousItem.Timestamp).TotalSeconds;
            }
           
            // Labels, values and colors line up by position across the three arrays, five entries
            // each.
            string[] categories = new string[] { "<0% - down", "<3% easy", "<6% hill", "<12% mountain", ">12% wall" };
            double[] categoryValues = new double[] {down, easyUp, hillUp, mountainUp, wallUp};
            Color[] colors = new Color[] { Color.DarkGreen, Color.YellowGreen, Color.Yellow, Color.Orange, Color.Red };

            BottomRightGraph.SetCategorizedData(categories, categoryValues, colors);
        }
        
    }
}
