using System;

namespace ALSARIA.Utility
{
    /// <summary>.NET 6 string members that net48 lacks, for the code that calls them.</summary>
    public static class NetCompat
    {
        public static string[] Split(this string s, char separator, StringSplitOptions options)
        {
            return s.Split(new[] { separator }, options);
        }

        public static string[] Split(this string s, string separator, StringSplitOptions options)
        {
            return s.Split(new[] { separator }, options);
        }
    }

    /// <summary>The int-based enum through which Types.ToShort unboxes any enum value.</summary>
    internal enum numbers
    {
    }
}
