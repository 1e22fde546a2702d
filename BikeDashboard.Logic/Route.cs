using System;
using System.Collections.Generic;
using BikeDashboard.Logic.Measures;

namespace BikeDashboard.Logic
{
    /// <summary>
    /// The points of a ride in time order. An empty route is valid: its figures are zero.
    /// </summary>
    public class Route : List<WayPoint>
    {
        private const double EarthRadiusInKilometers = 6371;

        public string Name { get; set; }

        public Route(string name)
        {
            Name = name;
        }

        public DateTime StartTime
        {
            get { return Count == 0 ? DateTime.MinValue : this[0].Timestamp; }
        }

        public DateTime EndTime
        {
            get { return Count == 0 ? DateTime.MinValue : this[Count - 1].Timestamp; }
        }

        public Distance Length
        {
            get
            {
                double kilometers = 0;
                for (int i = 1; i < Count; i++)
                    kilometers += SegmentKilometers(i);
                return new Distance(kilometers, Distance.Unit.Kilometers);
            }
        }

        /// <summary>
        /// The sum of the rises between consecutive points.
        /// </summary>
        public Altitude TotalClimb
        {
            get { return SumOfRises(1); }
        }

        /// <summary>
        /// The sum of the falls between consecutive points, as a positive value.
        /// </summary>
        public Altitude TotalDescent
        {
            get { return SumOfRises(-1); }
        }

        /// <summary>
        /// Length over the time from the first point to the last; 0 when no time passes.
        /// </summary>
        public Speed AverageSpeed
        {
            get
            {
                double hours = (EndTime - StartTime).TotalHours;
                return new Speed(hours > 0 ? Length.Value / hours : 0, Speed.Unit.KilometersPerHour);
            }
        }

        /// <summary>
        /// The mean of the points' altitudes; 0 when no point has one.
        /// </summary>
        public Altitude AverageAltitude
        {
            get
            {
                List<WayPoint> withAltitude = FindAll(p => p.Altitude != null);
                double sum = 0;
                foreach (WayPoint point in withAltitude)
                    sum += point.Altitude.To(Altitude.Unit.Meters).Value;
                return new Altitude(withAltitude.Count == 0 ? 0 : sum / withAltitude.Count, Altitude.Unit.Meters);
            }
        }

        /// <summary>
        /// The middle of the rectangle that holds the route.
        /// </summary>
        public Coordinates GetCenter()
        {
            double minLatitude = double.MaxValue, maxLatitude = double.MinValue;
            double minLongitude = double.MaxValue, maxLongitude = double.MinValue;
            foreach (WayPoint point in this)
            {
                minLatitude = Math.Min(minLatitude, point.Coordinates.Latitude);
                maxLatitude = Math.Max(maxLatitude, point.Coordinates.Latitude);
                minLongitude = Math.Min(minLongitude, point.Coordinates.Longitude);
                maxLongitude = Math.Max(maxLongitude, point.Coordinates.Longitude);
            }
            return new Coordinates((minLatitude + maxLatitude) / 2, (minLongitude + maxLongitude) / 2);
        }

        public bool TimePresent
        {
            get { return TrueForAll(p => p.Timestamp != DateTime.MinValue); }
        }

        public bool SpeedInfoPresent
        {
            get { return TrueForAll(p => p.Speed != null); }
        }

        public bool DistanceInfoPresent
        {
            get { return TrueForAll(p => p.Distance != null); }
        }

        public bool HeartRateInfoPresent
        {
            get { return TrueForAll(p => p.HeartRate.HasValue); }
        }

        /// <summary>
        /// Fills the missing distances from the coordinates (great-circle), then the missing
        /// speeds from distance over time; the first point starts at rest.
        /// </summary>
        public void CompleteData()
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Distance == null)
                {
                    double kilometers = i == 0 ? 0 : this[i - 1].Distance.To(Distance.Unit.Kilometers).Value + GreatCircleKilometers(this[i - 1].Coordinates, this[i].Coordinates);
                    this[i].Distance = new Distance(kilometers, Distance.Unit.Kilometers);
                }
            }
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Speed == null)
                {
                    double hours = i == 0 ? 0 : (this[i].Timestamp - this[i - 1].Timestamp).TotalHours;
                    this[i].Speed = new Speed(hours > 0 ? SegmentKilometers(i) / hours : 0, Speed.Unit.KilometersPerHour);
                }
            }
        }

        /// <summary>
        /// The points from start to end, both included, as a route of the same name.
        /// </summary>
        public Route GetBetween(DateTime start, DateTime end)
        {
            Route window = new Route(Name);
            window.AddRange(FindAll(p => p.Timestamp >= start && p.Timestamp <= end));
            return window;
        }

        public TimedValueList GetSpeedHistory(Speed.Unit unit)
        {
            return GetHistory(0, i => SpeedIn(i, unit));
        }

        /// <summary>
        /// Change of speed per second, in the unit given, from the second point on.
        /// </summary>
        public TimedValueList GetSpeedVariationHistory(Speed.Unit unit)
        {
            return GetHistory(1, i => (SpeedIn(i, unit) - SpeedIn(i - 1, unit)) / SegmentSeconds(i));
        }

        public TimedValueList GetAltitudeHistory(Altitude.Unit unit)
        {
            return GetHistory(0, i => AltitudeIn(i, unit));
        }

        /// <summary>
        /// Change of altitude per second, in the unit given, from the second point on.
        /// </summary>
        public TimedValueList GetAltitudeVariationHistory(Altitude.Unit unit)
        {
            return GetHistory(1, i => (AltitudeIn(i, unit) - AltitudeIn(i - 1, unit)) / SegmentSeconds(i));
        }

        public TimedValueList GetHeartRateHistory()
        {
            return GetHistory(0, i => this[i].HeartRate.HasValue ? this[i].HeartRate.Value : double.NaN);
        }

        /// <summary>
        /// Gradient in percent from the second point on: rise over distance times 100; 0 for a segment of no length.
        /// </summary>
        public TimedValueList GetSteepnessHistory()
        {
            return GetHistory(1, i => SegmentKilometers(i) > 0 ? Rise(i) / (SegmentKilometers(i) * 1000) * 100 : 0);
        }

        private TimedValueList GetHistory(int firstIndex, Func<int, double> valueAt)
        {
            TimedValueList history = new TimedValueList();
            for (int i = firstIndex; i < Count; i++)
                history.Add(new TimedValue(this[i].Timestamp, valueAt(i)));
            return history;
        }

        private double SpeedIn(int index, Speed.Unit unit)
        {
            return this[index].Speed == null ? double.NaN : this[index].Speed.To(unit).Value;
        }

        private double AltitudeIn(int index, Altitude.Unit unit)
        {
            return this[index].Altitude == null ? double.NaN : this[index].Altitude.To(unit).Value;
        }

        /// <summary>
        /// Metres gained from the previous point; NaN when either altitude is missing.
        /// </summary>
        private double Rise(int index)
        {
            return AltitudeIn(index, Altitude.Unit.Meters) - AltitudeIn(index - 1, Altitude.Unit.Meters);
        }

        /// <summary>
        /// With direction 1 the rises, with -1 the falls, summed as a positive value.
        /// </summary>
        private Altitude SumOfRises(int direction)
        {
            double meters = 0;
            for (int i = 1; i < Count; i++)
            {
                double rise = Rise(i) * direction;
                if (rise > 0)
                    meters += rise;
            }
            return new Altitude(meters, Altitude.Unit.Meters);
        }

        private double SegmentSeconds(int index)
        {
            return (this[index].Timestamp - this[index - 1].Timestamp).TotalSeconds;
        }

        /// <summary>
        /// From the points' distances where both have one, else along the great circle.
        /// </summary>
        private double SegmentKilometers(int index)
        {
            WayPoint previous = this[index - 1], current = this[index];
            if (previous.Distance != null && current.Distance != null)
                return current.Distance.To(Distance.Unit.Kilometers).Value - previous.Distance.To(Distance.Unit.Kilometers).Value;
            return GreatCircleKilometers(previous.Coordinates, current.Coordinates);
        }

        /// <summary>
        /// Haversine distance on a sphere of the Earth's mean radius.
        /// </summary>
        private static double GreatCircleKilometers(Coordinates from, Coordinates to)
        {
            double latitude1 = ToRadians(from.Latitude), latitude2 = ToRadians(to.Latitude);
            double sinHalfLatitude = Math.Sin((latitude2 - latitude1) / 2);
            double sinHalfLongitude = Math.Sin(ToRadians(to.Longitude - from.Longitude) / 2);
            double a = sinHalfLatitude * sinHalfLatitude + Math.Cos(latitude1) * Math.Cos(latitude2) * sinHalfLongitude * sinHalfLongitude;
            return 2 * EarthRadiusInKilometers * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
