namespace WELRODOR.Utils
{
    /// <summary>
    /// Hash codes that agree with <see cref="ValueEquality"/>.
    /// </summary>
    public static class HashUtilities
    {
        public static int CombineHashCodes(params int[] hashes)
        {
            unchecked
            {
                int result = 17;
                foreach (int hash in hashes)
                {
                    result = result * 31 + hash;
                }
                return result;
            }
        }

        /// <summary>
        /// Null and the empty string hash alike, as they compare equal.
        /// </summary>
        public static int HashString(string value)
        {
            return string.IsNullOrEmpty(value) ? 0 : value.GetHashCode();
        }
    }
}
