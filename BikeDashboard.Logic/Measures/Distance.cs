/*
 * Distance is a measure with the metre as base unit. To converts through Measure's ValueIn, and
 * the static helpers pick miles only for Imperial and kilometres otherwise, along with their
 * labels.
 */
namespace BikeDashboard.Logic.Measures
{
    public class Distance : Measure<Distance.Unit>
    {
        /// <summary>
        /// It is internal so that Speed can build its miles-per-hour factor from it.
        /// </summary>
        internal const double MetersPerMile = 1609.344;

        public enum Unit
        {
            Kilometers, Miles
        }

        public Distance(double value, Unit unit)
            : base(value, unit)
        {
        }

        public Distance To(Unit unit)
        {
            return new Distance(ValueIn(unit), unit);
        }

        public static Unit GetDefaultUnit(SystemOfMeasurement system)
        {
            return system == SystemOfMeasurement.Imperial ? Unit.Miles : Unit.Kilometers;
        }

        public static string GetUnitShortLabel(Unit unit)
        {
            return unit == Unit.Miles ? "mi" : "km";
        }

        protected override double BaseUnitsPer(Unit unit)
        {
            // 3 mi in km is 3 × 1609.344 / 1000 = 4.828032.
            return unit == Unit.Miles ? MetersPerMile : 1000;
        }
    }
}
