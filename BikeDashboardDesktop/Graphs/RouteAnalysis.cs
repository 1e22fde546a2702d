/*
 * A user control that loads a ride from a GPX file and plots four graphs for a time window chosen
 * with two track bars. Loading goes from the button through AnalyzeRoute to SetRoute, which stores
 * the full route in a field and fills the track bars. Every move of either track bar calls
 * ScopeChanged, which crops the stored route to the chosen window and redraws the graphs and the
 * details panel. Unit choices are read from the shared Settings object, so the metric prompt must
 * be answered before any graph is drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using System.Windows.Forms.DataVisualization.Charting;

using BikeDashboard;
using BikeDashboard.Logic;
using BikeDashboard.Logic.FileConnectors;
using BikeDashboard.Logic.Measures;
using BikeDashboardDesktop.Library;

namespace BikeDashboardDesktop.Graphs
{
    public partial class RouteAnalysis : UserControl
    {
        #region Fields
        /// <summary>
        /// Full, uncropped route; stays null until SetRoute runs, and ScopeChanged does nothing
        /// while it is null or empty.
        /// </summary>
        protected Route route;
        #endregion

        #region Event Properties and Methods
        #region RouteLoaded Event
        public delegate void RouteLoadedHandler(Route route);

        /// <summary>
        /// Raised at the end of AnalyzeRoute with the full route, after the control has already
        /// been filled.
        /// </summary>
        public event RouteLoadedHandler RouteLoaded;
        #endregion
        #endregion

        public RouteAnalysis()
        {
            InitializeComponent();
        }

        #region Protected Virtual Fields

        /// <summary>
        /// Dans la classe fille, true si le chargement de route peut être activé
        /// </summary>
        protected bool ShowRouteLoadButton
        {
            // Set-only; subclasses use it to hide the load button when they supply routes through
            // SetRoute.
            set
            {
                bAnalyzeRoute.Visible = value;
            }
        }
        #endregion

        #region Page Events
        #region Analyze Route

        private void bAnalyzeRoute_Click(object sender, EventArgs e)
        {
            fOpenFile f = new fOpenFile(Settings.GetSettings().WorkoutFilesFolder);
            f.ShowDialog(this);

            if (f.Result == DialogResult.Cancel) return;

            // The answer is written into the global settings before the file is read, so every
            // unit label and conversion in ScopeChanged follows this choice.
            DialogResult isMetric = MessageBox.Show("Use metric system?", "Metric/Imperial", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            Settings.GetSettings().MeasurementSystem = isMetric == DialogResult.Yes ? SystemOfMeasurement.Metric : SystemOfMeasurement.Imperial;

            AnalyzeRoute(f.FileName);
        }
        #endregion

        #region BLL
        public void AnalyzeRoute(string fileName)
        {
            GpxConnector gpxConnector = new GpxConnector();
            // This local route is separate from the field, which only SetRoute assigns.
            Route route = gpxConnector.Read(System.IO.Path.GetFileName(fileName), System.IO.File.OpenRead(fileName));

            // Without timestamps no time window can be built, so loading stops here and the
            // control keeps its previous state.
            if (!route.TimePresent)
            {
                MessageBox.Show("No time details in your file. Stats cannot be displayed");
                return;
            }

            if (!route.SpeedInfoPresent || !route.DistanceInfoPresent)
            {
                if (MessageBox.Show("No speed and/or distance details in your file. Do you want to compute them based on coordinates? It may be inaccurate.", "Missing data", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only run when the user agrees; if they decline, the route is still shown
                    // with the data it has.
                    route.CompleteData();
                }
            }

            SetRoute(route);

            if (RouteLoaded != null) RouteLoaded(route);
        }

        public void SetRoute(Route routeToShow)
        {
            // Assigned first because ScopeChanged, reached from DisplayRouteData, reads the field
            // rather than its argument.
            this.route = routeToShow;
            DisplayRouteData(routeToShow);
            // Runs after DisplayRouteData, so the details panel ends up showing the whole route
            // instead of the cropped one set by ScopeChanged.
            routeDetails1.SetRoute(routeToShow);
        }
        #endregion

        #region GUI
        private void DisplayRouteData(Route route)
        {
            // Hides the track bars and graphs; an empty route returns with them still hidden.
            Clear();
            if (route.Count == 0) return;

            tbStartTime.Minimum = 0;
            // Ride duration in minutes, rounded up so the last point stays inside the window. A ride
            // lasting 1 h 35 min gives 95 one-minute steps, and one lasting 1 h 35 min 10 s gives 96.
            tbStartTime.Maximum = System.Convert.ToInt32(Math.Ceiling((route[route.Count - 1].Timestamp - route[0].Timestamp).TotalMinutes));
            // Changing Value fires ValueChanged and thus ScopeChanged, which may also reset the
            // other bar's limits.
            tbStartTime.Value = 0;

            tbEndTime.Minimum = 0;
            tbEndTime.Maximum = System.Convert.ToInt32(Math.Ceiling((route[route.Count - 1].Timestamp - route[0].Timestamp).TotalMinutes));
            tbEndTime.Value = tbEndTime.Maximum;

            // Called directly so the graphs are drawn even when the new values matched the old
            // ones and no ValueChanged fired.
            ScopeChanged();
            ShowDetails();
        }

        /// <summary>
        /// Scope changed by any means
        /// </summary>
        protected virtual void ScopeChanged()
        {
            if (route == null || route.Count == 0) return;

            // These two limits keep the start at least one minute before the end: with the end at
            // 60, start can reach 59, and with the start at 10, end cannot drop below 11.
            tbStartTime.Maximum = tbEndTime.Value - 1;
            tbEndTime.Minimum = tbStartTime.Value + 1;

            // Track bar values are minutes counted from the first point's timestamp, so a start
            // value of 15 on a ride beginning at 08:00 gives 08:15.
            DateTime start = route[0].Timestamp.AddMinutes(tbStartTime.Value);
            DateTime end = route[0].Timestamp.AddMinutes(tbEndTime.Value);

            lStartTimeValue.Text = start.ToString("HH:mm");
            lEndTimeValue.Text = end.ToString("HH:mm");

            // All four series and the averages come from this cropped route, not from the stored
            // one.
            Route routeCropped = route.GetBetween(start, end);
            TimedValueList speedHistory = routeCropped.GetSpeedHistory(Settings.GetSettings().SpeedUnit);
            TimedValueList speedVariationHistory = routeCropped.GetSpeedVariationHistory(Settings.GetSettings().SpeedUnit);
            TimedValueList altitudeVariationHistory = routeCropped.GetAltitudeVariationHistory(Settings.GetSettings().AltitudeUnit);
            TimedValueList altitudeHistory = routeCropped.GetAltitudeHistory(Settings.GetSettings().AltitudeUnit);


            routeDetails1.SetRoute(routeCropped);

            // The fourth and fifth arguments draw an average line in its own colour; the variation
            // graphs below pass no average.
            topLeftGraph.SetTimeBasedData(
                speedHistory,
                "Speed ("+Settings.GetSettings().SpeedUnitLabel+")",
                Color.Blue,
                routeCropped.AverageSpeed.To(Settings.GetSettings().SpeedUnit).Value, Color.DarkBlue);

            topRightGraph.SetTimeBasedData(
                altitudeHistory,
                "Altitude ("+Settings.GetSettings().AltitudeUnitLabel+")",
                Color.Yellow,
                routeCropped.AverageAltitude.To(Settings.GetSettings().AltitudeUnit).Value, Color.OrangeRed);

            bottomLeftGraph.SetTimeBasedData(
                speedVariationHistory,
                "Speed Variation (m/s²)",
                Color.Green);

            bottomRightGraph.SetTimeBasedData(
                altitudeVariationHistory,
                "Altitude Variation ("+Settings.GetSettings().AltitudeUnitLabel+"/s)",
                Color.Red);
        }

        #region Show/Clear

        private void ShowDetails()
        {
            SetVisibility(true);
        }

        private void SetVisibility(Boolean visible)
        {
            tbStartTime.Visible = visible;
            tbEndTime.Visible = visible;
            lStartTimeValue.Visible = visible;
            lEndTimeValue.Visible = visible;

            topLeftGraph.Visible = visible;
            topRightGraph.Visible = visible;
            bottomLeftGraph.Visible = visible;
            bottomRightGraph.Visible = visible;
        }

        private void Clear()
        {
            SetVisibility(false);
        }
        #endregion
        #endregion
        #endregion

        #region Events

        #region DragDrop
        private PerformanceGraphControl draggedControl;
        #endregion

        #region Range changed
        /// <summary>
        /// Both track bars share one handler path, so moving either one recomputes the whole
        /// window.
        /// </summary>
        private void tbStartTime_ValueChanged(object sender, EventArgs e)
        {
            ScopeChanged();
        }

        private void tbEndTime_ValueChanged(object sender, EventArgs e)
        {
            ScopeChanged();
        }
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// These read-only properties let subclasses reach the designer controls, which are private
        /// in this class.
        /// </summary>
        protected PerformanceGraphControl TopRightGraph
        {
            get { return topRightGraph; }
        }

        protected PerformanceGraphControl TopLeftGraph
        {
            get { return topLeftGraph; }
        }

        protected PerformanceGraphControl BottomLeftGraph
        {
            get { return bottomLeftGraph; }
        }

        protected PerformanceGraphControl BottomRightGraph
        {
            get { return bottomRightGraph; }
        }

        protected TrackBar TbStartTime
        {
            get { return tbStartTime; }
        }

        protected TrackBar TbEndTime
        {
            get { return tbEndTime; }
        }

        protected Label LStartTimeValue
        {
            get { return lStartTimeValue; }
        }

        protected Label LEndTimeValue
        {
            get { return lEndTimeValue; }
        }

        protected RouteDetails RouteDetails1
        {
            get { return routeDetails1; }
        }

        #endregion
    }
}
