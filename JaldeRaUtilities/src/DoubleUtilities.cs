using System;

namespace JaldeRa.Utilities
{
    /// <summary>
    /// Comparisons of doubles within one tolerance.
    /// </summary>
    public static class DoubleUtilities
    {
        /// <summary>
        /// The tolerance is absolute. For example, 1.0 equals 1.0000005 but not 1.000002.
        /// </summary>
        private const double Tolerance = 1e-6;

        public static bool IsDoublesEqual(this double value, double other)
        {
            return Math.Abs(value - other) < Tolerance;
        }

        public static bool IsMoreOrEqual(this double value, double other)
        {
            return value > other || value.IsDoublesEqual(other);
        }

        public static bool IsMoreAndNotEqual(this double value, double other)
        {
            // The value must be greater by at least the tolerance, so 1.0000005 is not more than
            // 1.0.
            return value > other && !value.IsDoublesEqual(other);
        }

        public static bool IsLessOrEqual(this double value, double other)
        {
            return value < other || value.IsDoublesEqual(other);
        }

        /// <summary>
        /// True when the angles, in degrees, are equal or 180° apart.
        /// </summary>
        public static bool IsAngleDifference0Or180(this double angle, double other)
        {
            // The remainder lies in [0, 180). The check against 180 catches differences just under
            // a multiple of 180, such as 0 and 179.9999999; 30 and 390 give 360 % 180 = 0.
            double difference = Math.Abs(angle - other) % 180;
            return difference.IsDoublesEqual(0) || difference.IsDoublesEqual(180);
        }
    }
}
