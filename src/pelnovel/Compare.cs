/*
 * Tolerance comparisons: each method shifts the strict test by EPSILON, so EQ and ZR accept
 * differences up to and including 1e-4, and NZ is exactly the negation of ZR.
 */
using System;

namespace pelnovel
{
    /// <summary>
    /// Comparisons of doubles with one tolerance, EPSILON: values closer than it are equal.
    /// </summary>
    public static class Compare
    {
        public const double EPSILON = 1e-4;

        public static bool EQ(double a, double b)
        {
            return Math.Abs(a - b) <= EPSILON;
        }

        public static bool NZ(double a)
        {
            return Math.Abs(a) > EPSILON;
        }

        public static bool ZR(double a)
        {
            return Math.Abs(a) <= EPSILON;
        }

        /// <summary>
        /// LT and GE are exact negations, as are GT and LE; for example, LT(1.0, 1.00005) is false
        /// because 1.0 is not below 1.00005 - 0.0001 = 0.99995.
        /// </summary>
        public static bool LT(double a, double b)
        {
            return a < b - EPSILON;
        }

        public static bool LE(double a, double b)
        {
            return a <= b + EPSILON;
        }

        public static bool GT(double a, double b)
        {
            return a > b + EPSILON;
        }

        public static bool GE(double a, double b)
        {
            return a >= b - EPSILON;
        }
    }
}
