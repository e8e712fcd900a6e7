using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Security.Cryptography;

namespace ALSARIA.Utility
{
    public static class Types
    {
        /// <summary>
        /// Used by both families of ToString overloads. It is built once in the static constructor
        /// and only read after that.
        /// </summary>
        static NumberFormatInfo Provider;
        /// <summary>
        /// Numeric format that shows a yyyymmdd date held in an int as yyyy/mm/dd (14030105 gives "1403/01/05").
        /// </summary>
        public const string DateFormat = "0000/00/00";
        static Types()
        {
            Provider = new NumberFormatInfo();
            // A new NumberFormatInfo starts from invariant settings, so the group separator stays
            // ',' while the decimal point becomes '/'. For example, 1234.5 formatted with two
            // decimals gives "1,234/50".
            Provider.NumberDecimalSeparator = "/";
        }


        public static string ToString(this decimal num,bool toStandardFormat)
        {
            return ToString(num,toStandardFormat,0);
        }

        /// <summary>
        /// Builds a custom pattern with a thousands separator and exactly floatNumber fraction
        /// digits, so 3 gives "#,##0.000". Zero or a negative count gives no fraction part at all,
        /// so 1234.56 becomes "1,235".
        /// </summary>
        public static string ToString(this decimal num, bool toStandardFormat,int floatNumber)
        {
            string str = "#,##0";
            if (floatNumber > 0)
            {
                string ss = "";
                for (int i=0;i< floatNumber;i++)
                {
                    ss += "0";
                }
                str =  str + "." + ss;

            }

            return num.ToString(str, Provider);
            
        }

        public static string ToString(this double num, bool toStandardFormat)
        {
            return ToString(num, toStandardFormat,0);
        }

        /// <summary>
        /// Builds the pattern the same way as the decimal overload and applies it to a double
        /// through the same '/' provider.
        /// </summary>
        public static string ToString(this double num, bool toStandardFormat, int floatNumber)
        {
            string str = "#,##0";
            if (floatNumber > 0)
            {
                string ss = "";
                for (int i = 0; i < floatNumber; i++)
                {
                    ss += "0";
                }
                str = str + "." + ss;

            }


            return num.ToString(str, Provider);

        }

        /// <summary>
        /// Parses the string with the component-model converter registered for T. Any failure,
        /// including null or unparsable input, yields default(T), so for numeric T a parsed zero
        /// and a failure look the same.
        /// </summary>
        public static T To<T>(this string input)
        {
           
            try
            {
                var converter = TypeDescriptor.GetConverter(typeof(T));
                if (converter != null)
                    return (T)converter.ConvertFromString(input);

                return default(T);
            }
            catch (Exception)
            {
                return default(T);
            }
            
        }


        /// <summary>
        /// Parses the object's string form as an int. Null, text with a fraction such as "12.5",
        /// and values outside the int range all give 0.
        /// </summary>
        public static int ToInt(this object str)
        {
            try
            {
                if (str == null)
                {
                    return 0;
                }
                return int.Parse(str.ToString());
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// bool.TryParse accepts "true" or "false" in any letter case. Any other text is true only
        /// when it is exactly "1", so "yes" or "2" give false.
        /// </summary>
        public static bool ToBool(this object str)
        {
            try
            {
                if (str == null)
                {
                    return false;
                }

                bool val;
                if (bool.TryParse(str.ToString(), out val))
                    return val;

                return (str.ToString() == "1");
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Null gives false, and only text that bool.TryParse reads as true gives true.
        /// </summary>
        public static bool IsTrue(this string str)
        {
            try
            {
                if (str == null)
                {
                    return false;
                }

                bool val;
                if (bool.TryParse(str, out val))
                    return val;

                return str.Equals("true");
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// When the text is a boolean, the result is the inverse of what TryParse reads. Any other
        /// text except "true" is treated as false-valued, so "abc" gives true here. A null string
        /// makes Equals throw, and the catch turns that into false.
        /// </summary>
        public static bool IsFalse(this string str)
        {
            try
            {                
                bool val;
                if (bool.TryParse(str, out val))
                    return !val;

                return !str.Equals("true");
            }
            catch
            {
                return false;
            }
        }




        /// <summary>
        /// Only DBNull.Value counts; a plain null gives false.
        /// </summary>
        public static bool IsDBNull(this object str)
        {
            try
            {
                bool result = Convert.IsDBNull(str);
                return result;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsNullOrEmpty(this object str)
        {
            try
            {
                bool result = Convert.IsDBNull(str);
                if (result == true) {
                    return true;
                }
                return str == null || str.ToString().Length == 0;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Parses with a copy of the current culture whose decimal separator is '/', which matches
        /// the output of the ToString overloads. For example, "2/5" gives 2.5. Null or unparsable
        /// text gives 0.
        /// </summary>
        public static float ToFloat(this object str)
        {
            try
            {
                if (str == null)
                {
                    return 0;
                }
                float result;
                CultureInfo cultureInfo = (CultureInfo)CultureInfo.CurrentCulture.Clone();
                cultureInfo.NumberFormat.NumberDecimalSeparator = "/";
                result = float.Parse(str.ToString(), cultureInfo);
                return result;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// TryParse keeps failures quiet, so text with a fraction or outside the long range returns
        /// 0.
        /// </summary>
        public static long ToLong(this object str)
        {
            try
            {
                if (str == null)
                {
                    return 0;
                }
                long val;
                if (long.TryParse(str.ToString(), out val))
                    return val;

                return 0;               
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the MD5 digest of the UTF-8 bytes of the input, written as hex text.
        /// </summary>
        public static string ToMD5(this string input)
        {
            // Create a new MD5 hasher.
            MD5 md5Hasher = MD5.Create();

            // Convert the input string to a byte array and compute the hash.
            byte[] data = Encoding.UTF8.GetBytes(input);

            byte[] hashValue = md5Hasher.ComputeHash(data);

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sb = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < hashValue.Length; i++)
            {
                // X2 pads each byte to two uppercase hex digits, so the 16-byte digest always
                // makes 32 characters.
                sb.Append(hashValue[i].ToString("X2"));
            }

            // Return the hexadecimal string.
            return sb.ToString();
        }
        /// <summary>
        /// Strips commas and turns '/' into '.', so "1,234/50" produced by ToString reads back as
        /// 1234.50 when the current culture uses '.' as its decimal point. TryParse itself runs
        /// under the current culture. Failure or null gives zero.
        /// </summary>
        public static decimal ToDecimal(this object str)
        {
            try
            {
                if (str == null)
                {
                    return decimal.Zero;
                }

                decimal val;
                if (decimal.TryParse(str.ToString().Replace(",", string.Empty).Replace('/', '.'),out val))
                {
                    return val;
                }
                return decimal.Zero;
            }
            catch
            {
                return decimal.Zero;
            }
        }
        /// <summary>
        /// Does the same cleanup as ToDecimal but parses with the invariant culture, so the result
        /// does not depend on the machine's culture. For example, "1,234/5" gives 1234.5.
        /// </summary>
        public static double ToDouble(this object str)
        {
            try
            {
                if (str == null)
                {
                    return 0;
                }
                double result = double.Parse(str.ToString().Replace(",", string.Empty).Replace('/', '.'), CultureInfo.InvariantCulture);
                return result;
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns true for an empty or all-whitespace string, and for any text that holds a
        /// character above code point 255. Text made only of Latin-1 characters gives false.
        /// </summary>
        public static bool IsUnicode(this string str)
        {
            if ((String.IsNullOrEmpty(str.Trim())))
                return true;
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] > 255)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Convert.ToString maps null to an empty string instead of throwing, which is not what
        /// calling ToString on a null object would do.
        /// </summary>
        public static string AsString(this object obj)
        {
            return Convert.ToString(obj);
        }
        /// <summary>
        /// Works only for generic types. The first type argument supplies one column for each
        /// public instance property or field, and a non-generic input returns null. The input must
        /// also be an IList for its rows to be read.
        /// </summary>
        public static DataTable ToDataTable(this Object list)
        {
            DataTable table = null;
            Type type = list.GetType();
            if (type.IsGenericType)
            {
                Type type2 = type.GetGenericArguments()[0];
                table = new DataTable(type2.Name + "List");
                MemberInfo[] Members = type2.GetMembers(BindingFlags.Instance | BindingFlags.Public);
                foreach (MemberInfo mInfo in Members)
                {
                    if (mInfo.MemberType == MemberTypes.Property)
                    {

                        PropertyInfo pInfo = mInfo as PropertyInfo;

                        table.Columns.Add(pInfo.Name, pInfo.PropertyType);
                    }
                    else if (mInfo.MemberType == MemberTypes.Field)
                    {
                        FieldInfo fInfo = mInfo as FieldInfo;

                        table.Columns.Add(fInfo.Name, fInfo.FieldType);


                    }
                }

                IList iList = list as IList;

                foreach (object item in iList)
                {
                    int i = 0;
                    object[] values = new object[table.Columns.Count];
                    foreach (DataColumn column in table.Columns)
                    {
                        // Looks up each column's member again by name for every item. The first
                        // match decides whether the value is read as a property or a field, and
                        // values fill the array in column order so they line up with the columns.
                        MemberInfo Member = type2.GetMember(column.ColumnName)[0];

                        if (Member.MemberType == MemberTypes.Property)
                        {
                            PropertyInfo pInfo = Member as PropertyInfo;
                            values[i] = pInfo.GetValue(item, null);
                        }
                        else if (Member.MemberType == MemberTypes.Field)
                        {
                            FieldInfo fInfo = Member as FieldInfo;

                            values[i] = fInfo.GetValue(item);
                        }
                        i++;
                    }
                    table.Rows.Add(values);
                }
            }

            return table;
        }

        /// <summary>
        /// Creates one T per row and copies each column into the public property with the same
        /// name. Properties without a matching column keep their default value, and columns without
        /// a matching property are ignored.
        /// </summary>
        public static List<T> ToList<T>(this DataTable table) where T : new()
        {
            List<T> list = new List<T>();

            // Nullable property types are unwrapped once, before the row loop, so
            // Convert.ChangeType targets the underlying type. For example, an int column feeding a
            // long? property is converted to long.
            var typeProperties = typeof(T).GetProperties()
                .Select(propertyInfo => new
                {
                    PropertyInfo = propertyInfo,
                    Type = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType
                }).ToList();

            foreach (var row in table.Rows.Cast<DataRow>())
            {
                T obj = new T();

                foreach (var typeProperty in typeProperties)
                {
                    if (table.Columns.Contains(typeProperty.PropertyInfo.Name) == true)
                    {
                        object value = row[typeProperty.PropertyInfo.Name];
                        // DBNull becomes null, which leaves reference-type and nullable properties
                        // empty.
                        object safeValue = (value == null || DBNull.Value.Equals(value))
                            ? null
                            : Convert.ChangeType(value, typeProperty.Type);

                        typeProperty.PropertyInfo.SetValue(obj, safeValue, null);
                    }
                }

                list.Add(obj);
            }


            return list;
        }

        /// <summary>
        /// Builds a dictionary from key/value pairs. A repeated key makes LINQ's ToDictionary throw
        /// ArgumentException.
        /// </summary>
        public static Dictionary<TKey, TValue> ToDictionary<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> source)
        {
            return source.ToDictionary(kv => kv.Key, kv => kv.Value);
        }
 
        /// <summary>
        /// Treats the empty string like null. Whitespace-only text counts as not null.
        /// </summary>
        public static bool IsNull(this string str)
        {
            return String.IsNullOrEmpty(str);

        }

        /// <summary>Any other value: only null is null (grid rows and data sources).</summary>
        public static bool IsNull(this object value) => value == null;

        public static bool IsNotNull(this string str)
        {
            return !String.IsNullOrEmpty(str);  
        }

     

        #region Convert time

        public static string ConvertShortTimeTotring(this short time)
        {
            return ConvertIntTimeTotring(time);

        }
        /// <summary>
        /// Widens the value to long and passes it through the object overload, which reads the
        /// boxed value back with ToInt.
        /// </summary>
        public static string ConvertIntTimeTotring(this int time)
        {
            return ConvertTimeTotring((long)time);
        }


        /// <summary>
        /// Treats the value as minutes since midnight, so 135 becomes "02:15". Both 0 and 1440 give
        /// "00:00". Values that ToInt cannot read also fall to 0 and give "00:00".
        /// </summary>
        public static string ConvertTimeTotring(this object t)
        {
            int time = ToInt(t);

            if(time == 1440 || time == 0)
            {
                return "00:00";
            }
            else
            {
                int hour = 0;
                int minuite = 0;


                hour = time / 60;
                minuite = time % 60;

                return hour.ToString("00") + ":" + minuite.ToString("00");

            }

        }

        /// <summary>
        /// Treats the value as a count of seconds. For example, 3725 splits into 1 hour, 2 minutes
        /// and 5 seconds, giving "01:02:05". Both zero and 86400 are shown as "24:00:00".
        /// </summary>
        public static string ConvertSecondTimeToString(this object second)
        {
            
            int sec = ToInt(second);

            if (sec == 86400 || sec == 0)
            {
                return "24:00:00";
            }
            else
            {
                int hour = 0;
                int minuite = 0;
                int second2 = 0;


                
                hour = sec / 3600;

                minuite = (sec - (hour * 3600)) / 60;

                second2 = sec - ((hour * 3600) + (minuite * 60));

                return hour.ToString("00") + ":" + minuite.ToString("00") + ":" + second2.ToString("00");

            }
        }

        public static string ConvertIntTimeTotring(this int time,bool convertFull)
        {
            return ConvertTimeTotring((long)time, convertFull);
        }
        /// <summary>
        /// With convertFull false this defers to the clock form. Otherwise it formats a duration
        /// that may be negative or run past 24 hours.
        /// </summary>
        public static string ConvertTimeTotring(this object t,bool convertFull)
        {

            int time = ToInt(t);

            if (convertFull == false)
            {
                return ConvertTimeTotring(time);
            }
            else
            {
                //منفی زمان را  صحیح کنیم
                bool isNavative = false;
                // The sign is removed before splitting, so hours and minutes are both
                // non-negative, and a single '-' prefix is added back at the end. For example,
                // -6005 gives 100 hours and 5 minutes, shown as "-100:05".
                if (time < 0)
                {
                    isNavative = true;
                    time = Math.Abs(time);

                }

                int hour = 0;
                int minuite = 0;


                hour = time / 60;
                minuite = time % 60;

                // Hours are padded to at least two digits and widened to three or four as needed.
                // Custom format strings never truncate, so five-digit hours still print in full.
                if(hour> 999)
                {
                    return (isNavative ? "-" :"")+ hour.ToString("0000") + ":" + minuite.ToString("00");
                }
                else if (hour > 99)
                {
                    return (isNavative ? "-"  : "")  + hour.ToString("000") + ":" + minuite.ToString("00");
                }
                else
                    return (isNavative ? "-" : "") + hour.ToString("00") + ":" + minuite.ToString("00");
            }

        }

        /// <summary>
        /// Uses TimeSpan.TryParse, so "02:15" gives 135 and a days part is included, as in
        /// "1.02:00" giving 1560. The int cast drops fractions of a minute, and unparsable text
        /// gives 0.
        /// </summary>
        public static int ConvertTimeToMinutes(this string time)
        {
            try
            {
                TimeSpan ts;
                if (TimeSpan.TryParse(time, out ts))
                {
                    return (int)ts.TotalMinutes;
                }

                return 0;
               
            }
            catch
            {
                return 0;
            }
        }


        #endregion region convert time

        #region FastReport
        /// <summary>
        /// Multiplies by the fixed factor 37.8, so 2 cm becomes 75.6. ConvertFastReportSizeToCm
        /// divides by the same factor and undoes it.
        /// </summary>
        public static double ConvertCmToFastReportSize(this double d)
        {
            return d * (37.8);
        }

        public static double ConvertFastReportSizeToCm(this double d)
        {
            return d / 37.8;
        }

        #endregion Fast Report


        /// <summary>
        /// Only double, decimal, int and long count, with or without Nullable. Float, short and
        /// byte give false.
        /// </summary>
        public static bool IsNumber(this Type t)
        {
            return (t == typeof(double) || t == typeof(double?)
                    || t == typeof(decimal) || t == typeof(decimal?)
                    || t == typeof(int) || t == typeof(int?)
                    || t == typeof(long) || t == typeof(long?));
        }

        public static bool IsDecimal(this Type t)
        {
            return (t == typeof(decimal) || t == typeof(decimal?));
        }

        /// <summary>
        /// Null, non-numeric text or text outside the Int16 range gives 0.
        /// </summary>
        public static Int16 ToShort(this string str)
        {
            try
            {
                Int16 val;
                if (Int16.TryParse(str,out val))
                    return val;

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        public static Int16 ToShort(this object en)
        {
            return (Int16)(int)(numbers)en;
        }

        public static string ToAlphabet(this string number)
        {
            return ALSARIA.Utility.ToAlphabet.Convert(number);
        }


        /// <summary>
        /// Writes the image in its own RawFormat, so the bytes keep the source encoding. Any
        /// failure returns null.
        /// </summary>
        public static byte[] ToByteArray(this Image imageIn)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    imageIn.Save(ms, imageIn.RawFormat);
                    return ms.ToArray();
                }
            }
            catch(Exception e)
            {
                return null;
            }
            
        }

        /// <summary>
        /// Decodes the bytes into an Image and returns null when they are not a readable image.
        /// </summary>
        public static Image ToImage(this byte[] b)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(b))
                {
                    return Image.FromStream(ms);
                }
            }
            catch (Exception e)
            {
                return null;
            }
           
        }

        /// <summary>
        /// Invalid Base64 throws FormatException, which is caught together with image-decoding
        /// errors and gives null.
        /// </summary>
        public static Image ToImage(this string base64)
        {
            try
            {
                byte[] b = Convert.FromBase64String(base64);
                using (MemoryStream ms = new MemoryStream(b))
                {
                    return Image.FromStream(ms);
                }
            }
            catch (Exception e)
            {
                return null;
            }

        }

        /// <summary>
        /// A null array makes Convert throw, and the catch turns that into an empty string.
        /// </summary>
        public static string ToBase64(this byte[] b)
        {
            try
            {
                string base64String = Convert.ToBase64String(b);
                return base64String;                
            }
            catch (Exception e)
            {
                return "";
            }
        }

        /// <summary>
        /// When ToByteArray fails it returns null, Convert then throws, and the catch turns that
        /// into an empty string.
        /// </summary>
        public static string ToBase64(this Image i)
        {
            try
            { 
                byte[] b = i.ToByteArray();
                string base64String = Convert.ToBase64String(b);
                return base64String;
            }
            catch (Exception e)
            {
                return "";
            }
        }

        /// <summary>
        /// Formats the value with the current culture and parses it back, returning false only if
        /// that round trip fails.
        /// </summary>
        public static bool IsValidDateTime(this DateTime d)
        {
            try
            {
                DateTime r;
                if (DateTime.TryParse(d.ToString(), out r))
                {
                    return true;                 
                }

            }
            catch (Exception)
            {
            }

            return false;
        }


        /// <summary>
        /// Formats the converted date as yyyy/MM/dd, then adds a fixed Persian label and the hour
        /// and minute taken from the original DateTime. Any exception leaves the result as an empty
        /// string.
        /// </summary>
        public static string ToPersianDateTime(this DateTime d)
        {

            string retVal = "";

            try
            {
                retVal = PersianNowDate.CastToPersianDate(d).ToString(PersianNowDate.OriginalFormatDateTimePersianDate)+ " ساعت " + d.Hour.ToString("00") + ":" + d.Minute.ToString("00");
                    

            }
            catch (Exception)
            {
            }

            return retVal;
        }


        /// <summary>
        /// Letters are normalised before digits. The two steps touch different characters, so
        /// either order gives the same text.
        /// </summary>
        public static string ReplacePersianCharAndNumber(this string str)
        {
            string str2 = ReplacePersianNumber(ReplacePersianChar(str));
            return str2;
        }
        /// <summary>
        /// Maps the Arabic kaf and both Arabic yeh forms to the Persian letters, alef with hamza to
        /// plain alef, and a closing curly double quote to an apostrophe. Null, empty or
        /// whitespace-only text is returned unchanged.
        /// </summary>
        public static string ReplacePersianChar(this string str)
        {
            if (string.IsNullOrEmpty(str) ||
               str.Trim().Length == 0)
                return str;

            string newstr = str.Replace("ك", "ک").Replace("ي", "ی").Replace("ى", "ی").Replace("أ", "ا").Replace("”", "'");

            return newstr;
        }

        /// <summary>
        /// Maps each Persian digit to its ASCII digit so the result can go through int or decimal
        /// parsing. Null, empty or whitespace-only text comes back unchanged.
        /// </summary>
        public static string ReplacePersianNumber(this string str)
        {
            if (string.IsNullOrEmpty(str) ||
                str.Trim().Length == 0)
                return str;

            string newstr = str.Replace("۱", "1").Replace("۲", "2").Replace("۳", "3").Replace("۴", "4").Replace("۵", "5");
            newstr = newstr.Replace("۶", "6").Replace("۷", "7").Replace("۸", "8").Replace("۹", "9").Replace("۰", "0");

            return newstr;
        }

        /// <summary>
        /// Divides by the constant 4.3318 and rounds to a whole number using the default to-even
        /// rule of Math.Round. For example, 100 / 4.3318 is about 23.08, so 100 becomes 23.
        /// </summary>
        public static decimal RoundPriceShekel(this decimal price)
        {
            price /= 4.3318M;
            return Math.Round(price);            
           
        }

        
    }
}
