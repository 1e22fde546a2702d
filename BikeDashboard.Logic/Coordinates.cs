namespace BikeDashboard.Logic
{
    /// <summary>
    /// A place on Earth, in decimal degrees.
    /// </summary>
    public class Coordinates
    {
        public double Latitude;
        public double Longitude;

        public Coordinates(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
    }
}
