/*
 * Altitude is a measure with the metre as base unit. To converts through Measure's ValueIn, and
 * the static helpers give the unit and its label for a measurement system, with feet only for
 * Imperial.
 */
namespace BikeDashboard.Logic.Measures
{
    public class Altitude : Measure<Altitude.Unit>
    {
        public enum Unit
        {
            Meters, Feet
        }

        public Altitude(double value, Unit unit)
            : base(value, unit)
        {
        }

        public Altitude To(Unit unit)
        {
            return new Altitude(ValueIn(unit), unit);
        }

        public static Unit GetDefaultUnit(SystemOfMeasurement system)
        {
            return system == SystemOfMeasurement.Imperial ? Unit.Feet : Unit.Meters;
        }

        public static string GetUnitShortLabel(Unit unit)
        {
            return unit == Unit.Feet ? "ft" : "m";
        }

        protected override double BaseUnitsPer(Unit unit)
        {
            // 100 ft gives 100 × 0.3048 / 1 = 30.48 m.
            return unit == Unit.Feet ? 0.3048 : 1;
        }
    }
}
