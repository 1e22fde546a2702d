using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using BikeDashboard.Logic.Measures;

namespace BikeDashboard.Logic.FileConnectors
{
    /// <summary>
    /// Reads the track points of a GPX 1.0 or 1.1 file. GPX holds no distances.
    /// </summary>
    public class GpxConnector
    {
        private static readonly XNamespace Gpx10 = "http://www.topografix.com/GPX/1/0";
        private static readonly XNamespace Gpx11 = "http://www.topografix.com/GPX/1/1";

        /// <summary>
        /// One way point per trkpt: lat and lon, ele (metres), time (shown in local time), speed
        /// (metres per second, as GPX 1.0 writes it) and a heart rate "hr" in any namespace inside
        /// extensions. The stream is read to its end and closed.
        /// </summary>
        public Route Read(string name, Stream stream)
        {
            XDocument document;
            using (stream)
            {
                document = XDocument.Load(stream);
            }

            Route route = new Route(name);
            foreach (XElement trackPoint in document.Descendants(Gpx10 + "trkpt").Concat(document.Descendants(Gpx11 + "trkpt")))
            {
                XNamespace ns = trackPoint.Name.Namespace;
                WayPoint wayPoint = new WayPoint();
                wayPoint.Coordinates = new Coordinates(ParseNumber((string)trackPoint.Attribute("lat")), ParseNumber((string)trackPoint.Attribute("lon")));

                string elevation = (string)trackPoint.Element(ns + "ele");
                if (elevation != null)
                    wayPoint.Altitude = new Altitude(ParseNumber(elevation), Altitude.Unit.Meters);

                string time = (string)trackPoint.Element(ns + "time");
                if (time != null)
                    wayPoint.Timestamp = XmlConvert.ToDateTime(time, XmlDateTimeSerializationMode.Local);

                string speed = (string)trackPoint.Element(ns + "speed");
                if (speed != null)
                    wayPoint.Speed = new Speed(ParseNumber(speed), Speed.Unit.MetersPerSecond);

                XElement extensions = trackPoint.Element(ns + "extensions");
                XElement heartRate = extensions == null ? null : extensions.Descendants().FirstOrDefault(e => e.Name.LocalName == "hr");
                if (heartRate != null)
                    wayPoint.HeartRate = (int)Math.Round(ParseNumber(heartRate.Value));

                route.Add(wayPoint);
            }
            return route;
        }

        private static double ParseNumber(string text)
        {
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
