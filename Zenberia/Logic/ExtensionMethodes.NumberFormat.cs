/*
 * Formats decimal and double values with comma grouping and up to four fractional digits, using
 * "/" as the decimal separator from a NumberFormatInfo that is built once.
 */
using System.Globalization;

namespace Logic
{
    public static partial class ExtensionMethodes
    {

        static NumberFormatInfo culture;

        static ExtensionMethodes()
        {
            culture = new NumberFormatInfo();
            culture.NumberDecimalSeparator = "/";
        }

        public static string ToString(this decimal num, bool toStandardFormat)
        {
            return num.ToString("#,#.####", culture);
        }

        public static string ToString(this double num, bool toStandardFormat)
        {
            return num.ToString("#,#.####", culture);
        }
    }
}
