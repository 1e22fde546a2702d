/*
 * Speed is a measure with metres per second as base unit, and To converts through Measure's
 * ValueIn. Metres per second is the default case of both switches, so any unit not matched before
 * it takes that label and factor.
 */
namespace BikeDashboard.Logic.Measures
{
    public class Speed : Measure<Speed.Unit>
    {
        public enum Unit
        {
            KilometersPerHour, MilesPerHour, MetersPerSecond
        }

        public Speed(double value, Unit unit)
            : base(value, unit)
        {
        }

        public Speed To(Unit unit)
        {
            return new Speed(ValueIn(unit), unit);
        }

        public static Unit GetDefaultUnit(SystemOfMeasurement system)
        {
            return system == SystemOfMeasurement.Imperial ? Unit.MilesPerHour : Unit.KilometersPerHour;
        }

        public static string GetUnitShortLabel(Unit unit)
        {
            switch (unit)
            {
                case Unit.KilometersPerHour:
                    return "km/h";
                case Unit.MilesPerHour:
                    return "mph";
                default:
                    return "m/s";
            }
        }

        protected override double BaseUnitsPer(Unit unit)
        {
            switch (unit)
            {
                case Unit.KilometersPerHour:
                    // The .0 keeps the division in floating point, since 1000 / 3600 in integers
                    // gives 0. So 1 km/h is about 0.2778 m/s, and 36 km/h gives 36 × 0.2778 = 10
                    // m/s.
                    return 1000 / 3600.0;
                case Unit.MilesPerHour:
                    return Distance.MetersPerMile / 3600.0;
                default:
                    return 1;
            }
        }
    }
}
