using System;

namespace BikeDashboard.Logic
{
    /// <summary>
    /// A sample of a value at a time; NaN (or an infinity, from a division by a zero interval)
    /// when the sample carries no value.
    /// </summary>
    public class TimedValue
    {
        public DateTime Timestamp;
        public double Value;

        public TimedValue(DateTime timestamp, double value)
        {
            Timestamp = timestamp;
            Value = value;
        }
    }
}
