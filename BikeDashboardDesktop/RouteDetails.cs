/*
 * Shows one route's summary in a WinForms control: name, start and end times, length, climb,
 * descent, and maximum and average speed. SetRoute fills the bold value labels, converting each
 * quantity to the unit chosen in Settings and appending that unit's label.
 */
using System;
using System.Windows.Forms;

using BikeDashboard;
using BikeDashboard.Logic;

namespace BikeDashboardDesktop
{
    public partial class RouteDetails : UserControl
    {
        public RouteDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value labels start with no text until this is called. Times use day/month and
        /// 24-hour format, e.g. "05/07 14:30", with no year.
        /// </summary>
        public void SetRoute(Route route)
        {
            lFileNameValue.Text = route.Name;
            lStartTimeValue.Text = route.StartTime.ToString("dd/MM HH:mm");
            lEndTimeValue.Text = route.EndTime.ToString("dd/MM HH:mm");

            // Length and both speeds are rounded to one decimal, so 12.36 shows as 12.4. Climb and
            // descent are shown unrounded.
            lLengthValue.Text = Math.Round(route.Length.To(Settings.GetSettings().DistanceUnit).Value,1) + 
                                " " + Settings.GetSettings().DistanceLabel;
            lTotalClimbValue.Text = route.TotalClimb.To(Settings.GetSettings().AltitudeUnit).Value + " " +
                                    Settings.GetSettings().AltitudeUnitLabel;
            lTotalDescentValue.Text = route.TotalDescent.To(Settings.GetSettings().AltitudeUnit).Value + " " + 
                                      Settings.GetSettings().AltitudeUnitLabel;

            // The maximum is read from the speed history after FilterOutInvalidValues has been
            // applied, not from a stored route value.
            lMaxSpeedValue.Text = Math.Round(
               route.GetSpeedHistory(Settings.GetSettings().SpeedUnit).FilterOutInvalidValues().MaxValue
               , 1) + " " + Settings.GetSettings().SpeedUnitLabel;

            lAverageSpeedValue.Text = Math.Round(route.AverageSpeed.To(Settings.GetSettings().SpeedUnit).Value,1) + 
                                      " " + Settings.GetSettings().SpeedUnitLabel;
        }

    }
}
