namespace BikeDashboard.Logic.Measures
{
    /// <summary>
    /// A value in a unit. Each kind of measure says how many base units (metres, or metres per
    /// second) one of its units holds, so two measures compare whatever their units.
    /// </summary>
    public abstract class Measure<TUnit> where TUnit : struct
    {
        private readonly double value;
        private readonly TUnit unit;

        protected Measure(double value, TUnit unit)
        {
            this.value = value;
            this.unit = unit;
        }

        public double Value
        {
            get { return value; }
        }

        protected abstract double BaseUnitsPer(TUnit unit);

        /// <summary>
        /// This measure's value in another unit, e.g. 1 km gives 1000 m.
        /// </summary>
        protected double ValueIn(TUnit otherUnit)
        {
            return value * BaseUnitsPer(unit) / BaseUnitsPer(otherUnit);
        }

        private double BaseValue
        {
            get { return value * BaseUnitsPer(unit); }
        }

        public static bool operator >=(Measure<TUnit> left, Measure<TUnit> right)
        {
            return left.BaseValue >= right.BaseValue;
        }

        public static bool operator <=(Measure<TUnit> left, Measure<TUnit> right)
        {
            return left.BaseValue <= right.BaseValue;
        }
    }
}
