using System;

namespace pelnovel
{
    /// <summary>
    /// Shared values: the unset value of a plug-in field and degrees to radians.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The value an unset int (or double) field holds.
        /// </summary>
        public const int DEF = int.MinValue;

        public const double DEG_TO_RAD = Math.PI / 180.0;
    }
}
