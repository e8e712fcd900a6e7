/*
 * Provides lenient conversions from strings or objects to numbers and booleans that return 0 or
 * false instead of throwing on bad input, an uppercase hex MD5 helper, and hour and minute readers
 * for "H:M" text. ListToDataTable uses reflection on a generic list's first type argument to make
 * one column for each public instance property or field, then one row per item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Data;
using System.Reflection;
using System.Security.Cryptography;

namespace Logic
{
    public static partial class ExtensionMethodes
    {

        #region Encode

        /// <summary>
        /// Null, non-numeric or out-of-range text such as "40000" gives 0.
        /// </summary>
        public static short ToShort(this String str)
        {
            short res;
            if (short.TryParse(str, out res))
                return res;
            return 0;
        }

        /// <summary>
        /// Parses the value's ToString(). Null, non-integer text such as a boxed decimal 5.0
        /// ("5.0"), and overflow such as "3000000000" all give 0 through the catch.
        /// </summary>
        public static Int32 ToInt(this object str)
        {
            try
            {
                return Int32.Parse(str.ToString());
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// "true" and "False" parse without regard to case. Otherwise only "1" gives true, while
        /// "0", "yes" and null give false.
        /// </summary>
        public static bool ToBool(this string str)
        {
            bool res = false;
            if (bool.TryParse(str, out res))
                return res;
            return (str == "1" ? true : false);
        }

        public static float ToFloat(this string str)
        {
            float res;
            if (float.TryParse(str, out res))
                return res;
            return 0;
        }

        public static Int64 ToLong(this String str)
        {
            long res;
            if (long.TryParse(str, out res))
                return res;
            return 0;
        }
       
	    public static string ToMD5(this string input)
        {
            // Each of the 16 hash bytes is written as two uppercase hex digits ("X2"), so the
            // result is always 32 characters.
            MD5 md5Hasher = MD5.Create();
            byte[] data = Encoding.UTF8.GetBytes(input);
            byte[] hashedPassword = md5Hasher.ComputeHash(data);
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < hashedPassword.Length; i++)
            {
                sBuilder.Append(hashedPassword[i].ToString("X2"));
            }
            return sBuilder.ToString();
        }
        public static decimal ToDecimal(this String str)
        {
            decimal res;
            // Commas are removed and "/" becomes ".", so "1,234/5" is parsed as "1234.5" under the
            // current culture. A null str throws, because Replace is called on it.
            if (decimal.TryParse(
                str.Replace(",", string.Empty).Replace('/', '.'),
                out res))
            {
                return res;
            }
            else
            {
                return decimal.Zero;
            }
        }

        public static double ToDouble(this String str)
        {
            double res;
            if (double.TryParse(
                str.Replace(",", string.Empty).Replace('/', '.'),
                out res))
                return res;
            else
            {
                // As a fallback, the value of the first run of digits is used, so "abc12x7" gives
                // 12. A digit-only match always parses, which ends the recursion.
                Regex r = new Regex(@"\d+");
                Match m = r.Match(str);
                if (!m.Success)
                    return 0;
                else
                {
                    return m.Value.ToDouble();
                }
            }
        }

        public static bool IsUnicode(this String str)
        {
            // Empty or whitespace-only text counts as true. Otherwise any character code above 255
            // makes it true, so "abc" gives false.
            if(string.IsNullOrEmpty(str.Trim()))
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
        
        public static bool IsNull(this String str)
        {
            return string.IsNullOrEmpty(str);
        }
        
        public static bool IsNotNull(this String str)
        {
            return !string.IsNullOrEmpty(str);
        }

        #endregion

        #region Generics

        /// <summary>
        /// For "08:30" this returns 8. Text without a colon gives 0, and non-numeric parts give 0
        /// through ToInt.
        /// </summary>
        public static int GetHour(this String str)
        {
            string[] arr = str.Split(':');
            if (arr == null || arr.Length < 2)
                return 0;
            int res = arr[0].ToInt();
            return res;
        }

        /// <summary>
        /// For "08:30" or "8:30:15" this returns 30.
        /// </summary>
        public static int GetMin(this String str)
        {
            string[] arr = str.Split(':');
            if (arr == null || arr.Length < 2)
                return 0;
            int res = arr[1].ToInt();
            return res;
        }

        /// <summary>
        /// Returns null when list's type is not generic. For a generic type, the first type
        /// argument decides the columns.
        /// </summary>
        public static DataTable ListToDataTable(object list)
        {
            DataTable dt = null;

            Type listType = list.GetType();
            if (listType.IsGenericType)
            {
                //determine the underlying type the List<>
                Type elementType = listType.GetGenericArguments()[0];

                //create empty table -- give it a name in case
                //it needs to be serialized
                dt = new DataTable(elementType.Name + "List");

                //gather a collection of all of the public data
                //members - both fields and properties
                MemberInfo[] memberInfo =
                  elementType.GetMembers(BindingFlags.Public |
                                         BindingFlags.Instance);

                //enumerate the collection of memberInfo adding either
                //the PropertyInfo or FieldInfo as a DataColumn
                foreach (MemberInfo memberInfo2 in memberInfo)
                {
                    if (memberInfo2.MemberType == MemberTypes.Property)
                    {
                        PropertyInfo pi = memberInfo2 as PropertyInfo;
                        dt.Columns.Add(pi.Name, pi.PropertyType);
                    }
                    else if (memberInfo2.MemberType == MemberTypes.Field)
                    {
                        FieldInfo fi = memberInfo2 as FieldInfo;
                        dt.Columns.Add(fi.Name, fi.FieldType);
                    }
                }

                //since we are looking to treat this list as a collection
                //it should implement the non-generic IList interface
                System.Collections.IList collection = list as System.Collections.IList;
                // The list must implement the non-generic IList, or collection is null here.
                foreach (object row in collection)
                {
                    int i = 0;
                    object[] values = new object[dt.Columns.Count];
                    foreach (DataColumn dc in dt.Columns)
                    {
                        //GetMember returns an array of members,
                        //which should only ever have one item
                        //in it
                        MemberInfo mi = elementType.GetMember(dc.ColumnName)[0];
                        // Values are filled in the same order as the columns, so values[i] lines
                        // up with column i.
                        if (mi.MemberType == MemberTypes.Property)
                        {
                            PropertyInfo pi = mi as PropertyInfo;
                            values[i] = pi.GetValue(row, null);
                        }
                        else if (mi.MemberType == MemberTypes.Field)
                        {
                            FieldInfo fi = mi as FieldInfo;
                            values[i] = fi.GetValue(row);
                        }
                        i++;
                    }
                    dt.Rows.Add(values);
                }
            }
            return dt;
        }
        #endregion
    }
}
