/*
 * Holds process-wide number and date formatting defaults. The static constructor sets them before
 * first use, and any setter changes them for every caller that reads them afterwards.
 */
using System.Globalization;

namespace ALSARIA.Utility
{
    public class Formats
    {
        #region class-variable1:
         static string _numberStandardFormat;
         static string _dateStandardFormat;
        #endregion
        #region class-constructor:
        /// <summary>
        /// The defaults are a "." decimal separator, the "N0" pattern (grouped, with no decimal
        /// digits) and the "yyyy/MM/dd" date pattern.
        /// </summary>
        static Formats()
        {
            NumberFormatCulture = new NumberFormatInfo();
            NumberFormatCulture.NumberDecimalSeparator = ".";
            NumberStandardFormat = "N0";
            DateStandardFormat = "yyyy/MM/dd";
        }
        #endregion
        #region class-property:
        public static string NumberStandardFormat
        {
            get
            {
                return _numberStandardFormat;
            }
            set
            {
                _numberStandardFormat = value;
            }
            
        }
        public static string DateStandardFormat
        {
            get
            {
                return _dateStandardFormat;
            }
            set
            {
                _dateStandardFormat = value;
            }
            
        }
          static NumberFormatInfo _numberFormatCulture;
        /// <summary>
        /// This is a new NumberFormatInfo with only the decimal separator set explicitly. Replacing
        /// it affects all later reads.
        /// </summary>
        public static NumberFormatInfo NumberFormatCulture
        {
            get
            {
                return _numberFormatCulture;
            }
            set
            {
                _numberFormatCulture = value;
            }
        }
        /// <summary>The digit-group separator of NumberFormatCulture (stripped before a grouped number is parsed).</summary>
        public static string Comma => NumberFormatCulture.NumberGroupSeparator;
        #endregion
    }
}
