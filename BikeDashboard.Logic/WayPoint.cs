using System;
using BikeDashboard.Logic.Measures;

namespace BikeDashboard.Logic
{
    /// <summary>
    /// One recorded point of a route. A value the file did not give stays null (Timestamp stays
    /// DateTime.MinValue).
    /// </summary>
    public class WayPoint
    {
        public DateTime Timestamp;
        public Coordinates Coordinates;
        public Altitude Altitude;
        public Speed Speed;
        /// <summary>
        /// Beats per minute.
        /// </summary>
        public int? HeartRate;
        /// <summary>
        /// Distance covered since the start of the route.
        /// </summary>
        public Distance Distance;
    }
}
