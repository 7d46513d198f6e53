/*
 * Compares doubles, and read-only lists of doubles element by element, treating two values as
 * equal when they differ by at most a fixed tolerance. Shared instances cover exact comparison
 * (tolerance 0) and the 0.00005 tolerance used for static AO and sensor power values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Core;

namespace NationalInstruments.DAQmx.SystemDesign.SystemModel
{
    /// <summary>
    /// performs equality comparison on a tolerance 
    /// </summary>
    public class DoubleEqualityComparer : EqualityComparer<IReadOnlyList<double>>, IEqualityComparer<double>
    {
        const double DefaultTolerance = 0;
        /// <summary>
        /// With this tolerance, 1.0 and 1.00003 compare equal, but 1.0 and 1.0001 do not.
        /// </summary>
        const double StaticAOValuesTolerance = 0.00005d;

        const double SensorPowerValuesTolerance = 0.00005d;

        public static readonly DoubleEqualityComparer DefaultComparer = new DoubleEqualityComparer(DefaultTolerance);

        public static readonly DoubleEqualityComparer StaticAOValuesEqualityComparer = new DoubleEqualityComparer(StaticAOValuesTolerance);

        public static readonly DoubleEqualityComparer SensorPowerValuesEqualityComparer = new DoubleEqualityComparer(SensorPowerValuesTolerance);

        double _tolerance;
        /// <summary>
        /// Creates a comparer with a given tolerance
        /// </summary>
        /// <param name="tolerance"></param>
        public DoubleEqualityComparer(double tolerance = DefaultTolerance)
        {
            _tolerance = tolerance;
        }

        public override bool Equals(IReadOnlyList<double> x, IReadOnlyList<double> y)
        {
            // If either list is null, the two are equal only when both are null.
            if (x == null || y == null)
                return object.Equals(x, y);
            // The cast selects the tolerant scalar comparison for each element pair.
            return ReadOnlyListExtensions.SequenceEqual(x, y, (IEqualityComparer<double>)this);
        }

        public bool Equals(double x, double y)
        {
            // The bound is inclusive. With tolerance 0 this is exact equality, and NaN never
            // compares equal, even to itself.
            return Math.Abs(x - y) <= _tolerance;
        }

        public override int GetHashCode(IReadOnlyList<double> obj)
        {
            if (obj == null)
                return 0;

            // Combines each element's own hash, starting from 0.
            return HashCodeHelper.CombineHashCodes<double>(0, obj);
        }

        public int GetHashCode(double obj)
        {
            return obj.GetHashCode();
        }
    }
}
