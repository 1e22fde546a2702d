using System.Collections.Generic;
using System.Linq;

namespace BikeDashboard.Logic
{
    public class TimedValueList : List<TimedValue>
    {
        /// <summary>
        /// A new list without the samples that carry no value.
        /// </summary>
        public TimedValueList FilterOutInvalidValues()
        {
            TimedValueList validValues = new TimedValueList();
            validValues.AddRange(FindAll(v => !double.IsNaN(v.Value) && !double.IsInfinity(v.Value)));
            return validValues;
        }

        /// <summary>
        /// 0 for an empty list.
        /// </summary>
        public double MaxValue
        {
            get { return Count == 0 ? 0 : this.Max(v => v.Value); }
        }
    }
}
