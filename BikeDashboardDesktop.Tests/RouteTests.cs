/*
 * Checks the GPX reader, the route statistics and the unit measures against figures worked out by
 * hand from small inline tracks. Each test parses a string through Read, so the name "ride.gpx" is
 * carried onto every route and every window cut from it. CompleteData is called before speed and
 * distance figures are asserted, while the GPX 1.0 test and the last steepness assertion read
 * routes without it. Sequences of doubles are compared with Close, and single figures to six
 * decimal places.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using BikeDashboard.Logic;
using BikeDashboard.Logic.FileConnectors;
using BikeDashboard.Logic.Measures;
using Xunit;

namespace BikeDashboardDesktop.Tests
{
    public class RouteTests
    {
        /// <summary>
        /// Four points north along a meridian, 0.001 degree (111.195 m on a 6371 km Earth) apart,
        /// then 0.002 degree; one minute apart; elevations 100, 105, 103, 110; heart rates.
        /// </summary>
        internal const string Ride = @"<?xml version=""1.0""?>
<gpx version=""1.1"" xmlns=""http://www.topografix.com/GPX/1/1"" xmlns:tp=""http://example.org/trackpoint""><trk><name>ride</name><trkseg>
<trkpt lat=""45.000"" lon=""6.0""><ele>100</ele><time>2026-06-01T10:00:00Z</time><extensions><tp:TrackPointExtension><tp:hr>120</tp:hr></tp:TrackPointExtension></extensions></trkpt>
<trkpt lat=""45.001"" lon=""6.0""><ele>105</ele><time>2026-06-01T10:01:00Z</time><extensions><tp:TrackPointExtension><tp:hr>130</tp:hr></tp:TrackPointExtension></extensions></trkpt>
<trkpt lat=""45.002"" lon=""6.0""><ele>103</ele><time>2026-06-01T10:02:00Z</time><extensions><tp:TrackPointExtension><tp:hr>140</tp:hr></tp:TrackPointExtension></extensions></trkpt>
<trkpt lat=""45.004"" lon=""6.0""><ele>110</ele><time>2026-06-01T10:03:00Z</time><extensions><tp:TrackPointExtension><tp:hr>150</tp:hr></tp:TrackPointExtension></extensions></trkpt>
</trkseg></trk></gpx>";

        /// <summary>
        /// Kilometers covered by one 0.001 degree step of Ride. The last step is two of them, so
        /// the ride is 1 + 1 + 2 = 4 segments long.
        /// </summary>
        private const double Segment = 0.11119492664;

        /// <summary>
        /// Wraps the text as UTF-8 bytes in a stream, so the connector parses it like a file named
        /// ride.gpx.
        /// </summary>
        internal static Route Read(string gpx)
        {
            return new GpxConnector().Read("ride.gpx", new MemoryStream(Encoding.UTF8.GetBytes(gpx)));
        }

        [Fact]
        public void CompletedGpxRouteGivesTheHandCalculatedFigures()
        {
            Route route = Read(Ride);
            Assert.Equal("ride.gpx", route.Name);
            Assert.Equal(4, route.Count);
            Assert.True(route.TimePresent);
            Assert.True(route.HeartRateInfoPresent);
            Assert.False(route.SpeedInfoPresent);
            Assert.False(route.DistanceInfoPresent);

            // Before this call the route reports no speed or distance, as the asserts above show;
            // afterwards both are present.
            route.CompleteData();

            Assert.True(route.SpeedInfoPresent && route.DistanceInfoPresent);
            Assert.Equal(4 * Segment, route.Length.Value, 6);
            Assert.Equal(4 * Segment / 1.609344, route.Length.To(Distance.Unit.Miles).Value, 6);
            // Elevations 100, 105, 103, 110 step by +5, -2, +7, giving 12 m of climb and 2 m of
            // descent.
            Assert.Equal(12, route.TotalClimb.Value, 6);
            Assert.Equal(2, route.TotalDescent.Value, 6);
            Assert.Equal(2 / 0.3048, route.TotalDescent.To(Altitude.Unit.Feet).Value, 6);
            // Plain mean of the four elevations: 418 / 4 = 104.5.
            Assert.Equal(104.5, route.AverageAltitude.Value, 6);
            // Three minutes are 0.05 h, so 4 segments in km over 0.05 h gives km/h.
            Assert.Equal(4 * Segment / 0.05, route.AverageSpeed.Value, 6);
            Assert.Equal(4 * Segment / 0.05 / 1.609344, route.AverageSpeed.To(Speed.Unit.MilesPerHour).Value, 6);
            Assert.Equal(180, (route.EndTime - route.StartTime).TotalSeconds);
            // 45.002 is halfway between the extreme latitudes 45.000 and 45.004, not the point
            // mean 45.00175, so the center is the middle of the bounding box.
            Assert.Equal(45.002, route.GetCenter().Latitude, 9);
            Assert.Equal(6.0, route.GetCenter().Longitude, 9);

            double[] speeds = route.GetSpeedHistory(Speed.Unit.KilometersPerHour).Select(v => v.Value).ToArray();
            // The first sample has no earlier point and reads 0; each later one is its step length
            // per minute times 60, in km/h.
            Assert.Equal(new[] { 0, Segment * 60, Segment * 60, 2 * Segment * 60 }, speeds, new Close());
            Assert.Equal(2 * Segment * 60 / 1.609344, route.GetSpeedHistory(Speed.Unit.MilesPerHour).MaxValue, 6);
            // Speeds 0, 60, 60, 120 segments per hour change by 60, 0, 60 over 60 s each, which
            // reads as 1, 0, 1 per second, so the history is a per-second rate.
            Assert.Equal(new[] { Segment, 0, Segment }, route.GetSpeedVariationHistory(Speed.Unit.KilometersPerHour).Select(v => v.Value), new Close());
            Assert.Equal(new double[] { 100, 105, 103, 110 }, route.GetAltitudeHistory(Altitude.Unit.Meters).Select(v => v.Value), new Close());
            // The same per-second rate for altitude: +5 m in 60 s gives 5/60.
            Assert.Equal(new[] { 5 / 60.0, -2 / 60.0, 7 / 60.0 }, route.GetAltitudeVariationHistory(Altitude.Unit.Meters).Select(v => v.Value), new Close());
            Assert.Equal(7 / 60.0 / 0.3048, route.GetAltitudeVariationHistory(Altitude.Unit.Feet).MaxValue, 6);
            // Steepness is rise over run in percent: 5 m over 111.19 m is 0.5 / Segment, about
            // 4.5, and the last step climbs 7 m over two segments, giving 0.35 / Segment.
            Assert.Equal(new[] { 0.5 / Segment, -0.2 / Segment, 0.35 / Segment }, route.GetSteepnessHistory().Select(v => v.Value), new Close());
            Assert.Equal(new double[] { 120, 130, 140, 150 }, route.GetHeartRateHistory().Select(v => v.Value));

            // The window from 10:01 to 10:02 keeps both end samples, the points at 105 m and 103
            // m, so it spans one segment with only descent.
            Route window = route.GetBetween(route.StartTime.AddMinutes(1), route.StartTime.AddMinutes(2));
            Assert.Equal("ride.gpx", window.Name);
            Assert.Equal(2, window.Count);
            Assert.Equal(Segment, window.Length.Value, 6);
            Assert.Equal(0, window.TotalClimb.Value);
            Assert.Equal(2, window.TotalDescent.Value, 6);
            Assert.True(window.SpeedInfoPresent && window.HeartRateInfoPresent);
        }

        [Fact]
        public void Gpx10SpeedsAreMetersPerSecondAndMissingValuesAreNotInvented()
        {
            // The first point lacks an elevation and the third lacks a time.
            Route route = Read(@"<gpx version=""1.0"" xmlns=""http://www.topografix.com/GPX/1/0""><trk><trkseg>
<trkpt lat=""45.0"" lon=""6.0""><time>2026-06-01T10:00:00Z</time><speed>5</speed></trkpt>
<trkpt lat=""45.001"" lon=""6.0""><ele>105</ele><time>2026-06-01T10:01:00Z</time><speed>10</speed></trkpt>
<trkpt lat=""45.002"" lon=""6.0""><ele>103</ele><speed>7</speed></trkpt>
</trkseg></trk></gpx>");

            Assert.True(route.SpeedInfoPresent);
            // One sample without a time makes TimePresent false for the whole route.
            Assert.False(route.TimePresent);
            Assert.False(route.HeartRateInfoPresent);
            // The largest speed, 10, is read as m/s: 10 × 3.6 = 36 km/h.
            Assert.Equal(36, route.GetSpeedHistory(Speed.Unit.KilometersPerHour).MaxValue, 6);
            Assert.Equal(2, route.TotalDescent.Value, 6);
            // The first point has no elevation and is skipped rather than read as 0, so there is
            // no 0 to 105 climb; only the 105 to 103 step counts.
            Assert.Equal(0, route.TotalClimb.Value);
            // Mean of the two given elevations, (105 + 103) / 2.
            Assert.Equal(104, route.AverageAltitude.Value, 6);
            TimedValueList steepness = route.GetSteepnessHistory().FilterOutInvalidValues();
            // The step into the point at 105 m has no starting elevation, so only the -2 m step
            // keeps a value.
            Assert.Equal(-0.2 / Segment, Assert.Single(steepness).Value, 6);
        }

        [Fact]
        public void EmptyRouteAndEmptyHistoriesGiveZeroes()
        {
            // A document with no track gives a route with no points.
            Route route = Read(@"<gpx version=""1.1"" xmlns=""http://www.topografix.com/GPX/1/1""/>");
            route.CompleteData();

            Assert.Empty(route);
            // With no samples, none lacks a time, so TimePresent stays true.
            Assert.True(route.TimePresent);
            Assert.Equal(0, route.Length.Value);
            Assert.Equal(0, route.AverageSpeed.Value);
            Assert.Equal(0, route.AverageAltitude.Value);
            Assert.Equal(0, route.GetSpeedHistory(Speed.Unit.KilometersPerHour).FilterOutInvalidValues().MaxValue);
        }

        [Fact]
        public void SamplesWithoutValueAreFilteredAndZeroIntervalsGiveNoValue()
        {
            // The second sample gets the same time as the first, so the first interval lasts zero
            // seconds.
            Route route = Read(Ride.Replace("10:01:00", "10:00:00"));
            route.CompleteData();

            // A zero-second interval gives a speed of 0 rather than a division by zero.
            Assert.Equal(0, route[1].Speed.Value);
            TimedValueList variation = route.GetAltitudeVariationHistory(Altitude.Unit.Meters);
            // The 5 m altitude change over 0 s comes out infinite; FilterOutInvalidValues drops it
            // and leaves the other two.
            Assert.True(double.IsInfinity(variation[0].Value));
            Assert.Equal(2, variation.FilterOutInvalidValues().Count);
            // Here the first two points share a position, and a zero-length step gives steepness
            // 0, even without CompleteData.
            Assert.Equal(0, Read(Ride.Replace("45.001", "45.000")).GetSteepnessHistory()[0].Value);
        }

        [Fact]
        public void MeasuresConvertCompareAndLabelInBothSystems()
        {
            Assert.Equal(Speed.Unit.KilometersPerHour, Speed.GetDefaultUnit(SystemOfMeasurement.Metric));
            Assert.Equal("mph", Speed.GetUnitShortLabel(Speed.GetDefaultUnit(SystemOfMeasurement.Imperial)));
            Assert.Equal("ft", Altitude.GetUnitShortLabel(Altitude.GetDefaultUnit(SystemOfMeasurement.Imperial)));
            Assert.Equal("m", Altitude.GetUnitShortLabel(Altitude.GetDefaultUnit(SystemOfMeasurement.Metric)));
            Assert.Equal("mi", Distance.GetUnitShortLabel(Distance.GetDefaultUnit(SystemOfMeasurement.Imperial)));
            Assert.Equal("km", Distance.GetUnitShortLabel(Distance.GetDefaultUnit(SystemOfMeasurement.Metric)));
            Assert.Equal(36, new Speed(10, Speed.Unit.MetersPerSecond).To(Speed.Unit.KilometersPerHour).Value, 9);
            // 6 mph is about 9.656 km/h, so 10 km/h is above it and 9 km/h below.
            Assert.True(new Speed(10, Speed.Unit.KilometersPerHour) >= new Speed(6, Speed.Unit.MilesPerHour));
            Assert.False(new Speed(9, Speed.Unit.KilometersPerHour) >= new Speed(6, Speed.Unit.MilesPerHour));
            // 100 ft is 30.48 m, which is under 31 m.
            Assert.True(new Altitude(100, Altitude.Unit.Feet) <= new Altitude(31, Altitude.Unit.Meters));
            Assert.True(new Altitude(100, Altitude.Unit.Meters) >= new Altitude(100, Altitude.Unit.Meters));
        }

        /// <summary>
        /// Tolerance comparer for sequences of doubles: values within 1e-6 of each other count as
        /// equal.
        /// </summary>
        private class Close : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double x, double y)
            {
                return Math.Abs(x - y) < 1e-6;
            }

            public int GetHashCode(double value)
            {
                // Giving every value the same hash keeps hashing consistent with tolerance
                // equality, since two close values must hash alike.
                return 0;
            }
        }
    }
}
