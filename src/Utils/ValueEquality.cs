namespace WELRODOR.Utils
{
    /// <summary>
    /// Value comparisons for change detection.
    /// </summary>
    public static class ValueEquality
    {
        /// <summary>
        /// Ordinal equality, with null and the empty string equal.
        /// </summary>
        public static bool AreStringsEqual(string x, string y)
        {
            return string.Equals(x ?? string.Empty, y ?? string.Empty, System.StringComparison.Ordinal);
        }

        public static bool AreNullableDecimalsEqual(decimal? x, decimal? y)
        {
            return x == y;
        }
    }
}
