/*
 * Helpers the API calls from the utility namespace: scrubbing of service parameters (HTML tags,
 * SQL comment and statement fragments), the empty-string test and the content type of a file
 * extension.
 */
using System.Text.RegularExpressions;

namespace ALSARIA.Utility
{
    public static class Web
    {
        public static string CleanHtml(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            return Regex.Replace(value, "<[^>]*>", "");
        }

        public static string CleanSql(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            return value.Replace("'", "''").Replace("--", "").Replace("/*", "").Replace("*/", "").Replace(";", "");
        }
    }

    public static class WebStringExtensions
    {
        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }

    public static class ExtensionMethods
    {
        public static string GetMimeType(string extension)
        {
            var provider = new Microsoft.AspNetCore.StaticFiles.FileExtensionContentTypeProvider();
            return provider.TryGetContentType("f" + extension, out var type) ? type : "application/octet-stream";
        }
    }
}

namespace ALSARIA.Enums
{
    /// <summary>Configuration rows the API reads by Dom_ID.</summary>
    public enum ConfigKey
    {
        Licence = 1348
    }
}
