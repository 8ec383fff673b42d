using System.Text.RegularExpressions;

namespace Veldabex.BizObjects
{
    /// <summary>
    /// Search terms.
    /// </summary>
    public class BOSearch
    {
        /// <summary>
        /// The term without the characters that the index query gives a meaning (quotes, wildcards,
        /// brackets), its runs of white space made one blank; empty for null. Single quotes stay: the
        /// caller doubles them.
        /// </summary>
        public static string CleanUpSearchValue(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            return Regex.Replace(Regex.Replace(value, "[\"*%?\\[\\]]", " "), "\\s+", " ");
        }
    }
}
