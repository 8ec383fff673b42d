using System;

namespace WELRODOR.Utils
{
    /// <summary>
    /// Builds URLs.
    /// </summary>
    public static class LinkBuilder
    {
        /// <summary>
        /// Appends <c>name=value</c> to the query of the URL, URL-encoding the value when <paramref name="urlEncode"/> is set.
        /// </summary>
        public static string AddQueryParam(string url, string name, object value, bool urlEncode)
        {
            string text = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            return url + (url.Contains("?") ? "&" : "?") + name + "=" + (urlEncode ? Uri.EscapeDataString(text) : text);
        }

        /// <summary>
        /// Joins two URL paths with one slash between them.
        /// </summary>
        public static string JoinPath(string basePath, string path)
        {
            return (basePath ?? string.Empty).TrimEnd('/') + "/" + (path ?? string.Empty).TrimStart('/');
        }
    }
}
