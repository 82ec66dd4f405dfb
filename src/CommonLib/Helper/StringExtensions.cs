using System;

namespace CommonLib.Helper
{
    public static class StringExtensions
    {
        /// <summary>
        /// Turns an https:// address into the same http:// address; other strings are returned unchanged.
        /// </summary>
        public static string ToNonSsl(this string url)
        {
            if (url != null && url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                return "http://" + url.Substring("https://".Length);
            }
            return url;
        }
    }
}
