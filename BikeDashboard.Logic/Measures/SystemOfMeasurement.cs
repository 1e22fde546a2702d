namespace BikeDashboard.Logic.Measures
{
    /// <summary>
    /// Metric comes first: it is the default value of the enum.
    /// </summary>
    public enum SystemOfMeasurement
    {
        Metric, Imperial
    }
}
