namespace pelnovel
{
    /// <summary>
    /// Gives unset plug-in fields their defaults.
    /// </summary>
    public static class Input
    {
        /// <summary>
        /// Sets the field to value only when it holds the unset value (int.MinValue).
        /// </summary>
        public static void Def(ref int field, int value)
        {
            if (field == Constants.DEF)
            {
                field = value;
            }
        }

        /// <summary>
        /// Sets the field to value only when it holds the unset value (int.MinValue as double).
        /// </summary>
        public static void Def(ref double field, double value)
        {
            if (field == Constants.DEF)
            {
                field = value;
            }
        }

        /// <summary>
        /// Sets the field to value only when it is unset (empty or null).
        /// </summary>
        public static void Def(ref string field, string value)
        {
            if (string.IsNullOrEmpty(field))
            {
                field = value;
            }
        }
    }
}
