/*
 * Shared extension helpers for converting JSON, Base64, grid column settings, time text, image
 * colours, exceptions and Persian text. Each helper works on its own input and keeps no state
 * between calls. The JSON and grid helpers catch failures and return an empty string, null or
 * default instead of throwing. The Base64 helpers let conversion errors reach the caller.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Newtonsoft.Json;
using System.Drawing;
using System.Reflection;
using System.Text;

namespace ALSARIA.Utility
{
    public static class Common
    {
        /// <summary>
        /// On any serializer failure the exception is swallowed and an empty string is returned, so
        /// callers cannot tell a failure from empty output by exception.
        /// </summary>
        public static string Serialize(this object lst)
        {
            try
            {
                return JsonConvert.SerializeObject(lst);
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Without a target type, Newtonsoft returns its own untyped tokens (JObject, JArray or a
        /// primitive), and null on any failure.
        /// </summary>
        public static object Deserialize(this string str)
        {
            try
            {
                var result = JsonConvert.DeserializeObject(str);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }

        }
        /// <summary>
        /// The text must hold a JSON array, because it is read as List&lt;T&gt;; malformed input
        /// gives null rather than an exception.
        /// </summary>
        public static List<T> Deserialize<T>(this string str)
        {
            try
            {
                var result = JsonConvert.DeserializeObject<List<T>>(str);
                return result;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// On failure this returns default(T), which for value types is zero or false and cannot be
        /// told apart from a real parsed value.
        /// </summary>
        public static T DeserializeObject<T>(this string str)
        {
            try
            {
                var result = JsonConvert.DeserializeObject<T>(str);
                return result;
            }
            catch (Exception ex)
            {
                return default(T);
            }
        }
        /// <summary>
        /// Encodes the text as UTF-8 before Base64. For example, "Hi" gives bytes 0x48 0x69, which
        /// becomes "SGk=". A null argument throws from GetBytes.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
        /// <summary>
        /// There is no try/catch here, so text that is not valid Base64 throws FormatException to
        /// the caller.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
        /// <summary>
        /// Maps one column definition to its web shape. ColumnFormat fills both cellFormat and
        /// format, and resizing is always allowed.
        /// </summary>
        public static IntializeGridWeb ToIntializeGridWeb(this IntializeGrid obj)
        {
            try
            {
                if (obj == null)
                {
                    return null;
                }
                IntializeGridWeb objTemp = new IntializeGridWeb();
                objTemp.name = obj.NameEnglishCol;
                objTemp.title = obj.NameFarsiCol;
                objTemp.totalRow = obj.SumCol;
                objTemp.width = obj.Width;
                objTemp.cellFormat = obj.ColumnFormat;
                objTemp.format = obj.ColumnFormat;
                objTemp.isAllowedResizing = true;
                objTemp.isPercentWidth = obj.IsPercentWidth;
                objTemp.columnSetName = obj.ColumnSetName;
                // When widths are percentages, the copied pixel width is cleared, so a percent
                // column always has a null width.
                if (obj.IsPercentWidth)
                {
                    objTemp.width = null;
                }
                return objTemp;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Each item goes through the single-item overload, so a null element becomes a null entry
        /// rather than being skipped.
        /// </summary>
        public static List<IntializeGridWeb> ToIntializeGridWeb(this List<IntializeGrid> lst)
        {
            try
            {
                if (lst == null)
                {
                    return null;
                }
                List<IntializeGridWeb> lstNew = new List<IntializeGridWeb>();
                foreach (var item in lst)
                {
                    lstNew.Add(item.ToIntializeGridWeb());
                }
                return lstNew;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Copies only name, caption and priority into the column-set's web shape.
        /// </summary>
        public static IntializeGridWebSet ToIntializeGridSetWeb(this IntializeColumnSetGrid obj)
        {
            try
            {
                if (obj == null)
                {
                    return null;
                }
                IntializeGridWebSet objTemp = new IntializeGridWebSet();
                objTemp.name = obj.Name;
                objTemp.title = obj.Caption;
                objTemp.priority = obj.Priority;
                return objTemp;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Converts the items one by one in list order, and null items stay as null entries.
        /// </summary>
        public static List<IntializeGridWebSet> ToIntializeGridSetWeb(this List<IntializeColumnSetGrid> lst)
        {
            try
            {
                if (lst == null)
                {
                    return null;
                }
                List<IntializeGridWebSet> lstNew = new List<IntializeGridWebSet>();
                foreach (var item in lst)
                {
                    lstNew.Add(item.ToIntializeGridSetWeb());
                }
                return lstNew;
            }
            catch
            {
                return null;
            }
        }

        #region class-date-string2:

        /// <summary>
        /// Reads the part before the first colon. "08:30" gives 8 and "08:30:15" also gives 8,
        /// while "8" (no colon), null and empty all give 0.
        /// </summary>
        public static int GetHour(this string str)
        {
            if (str == null || str.Length == 0)
                return 0;
            string[] splt = str.Split(':');
            if (splt == null || splt.Length < 2)
                return 0;
            int hh = Types.ToInt(splt[0]);
            return hh;

        }
        /// <summary>
        /// Reads the part between the first and second colon. "08:30" gives 30 and "08:30:15" gives
        /// 30 with the seconds ignored, while text without a colon gives 0.
        /// </summary>
        public static int GetMin(this string str)
        {
            if (str == null || str.Length == 0)
                return 0;
            string[] splt = str.Split(':');
            if (splt == null || splt.Length < 2)
                return 0;
            int mm = Types.ToInt(splt[1]);
            return mm;
        }
        /// <summary>
        /// A null object yields an empty dictionary rather than null.
        /// </summary>
        public static Dictionary<string, object> SelectPn(this object u)
        {
            Dictionary<string, object> objs = new Dictionary<string, object>();
            if (u == null)
            {
                return objs;
            }
            IEnumerable<PropertyInfo> propertyInfos = u.GetType().GetProperties().Where(a => !a.PropertyType.FullName.ToLower().StartsWith("system.colle")).Where(b => b.PropertyType.FullName.ToLower().StartsWith("system."));
            foreach (var prop in propertyInfos)
            {
                object obj_member = prop.GetValue(u, null);
                objs.Add(prop.Name, obj_member);
            }
            return objs;
        }
        /// <summary>
        /// Counts exact matches of c, so "a:b:c" with ':' gives 2. A null string throws when its
        /// Length is read.
        /// </summary>
        public static int GetCharCount(this string str, char c)
        {
            var count = 0;
            for (int i = 0; i < str.Length; i++)
                if (str[i].Equals(c))
                    count++;
            return count;
        }
        /// <summary>
        /// For a generic type this returns the first type argument: List&lt;int&gt; gives int and
        /// Dictionary&lt;string,int&gt; gives string. Non-generic objects return their own type,
        /// and null returns null.
        /// </summary>
        public static Type GetTypeGenericList(object obj)
        {
            if (obj != null)
            {
                Type type = obj.GetType();
                if (type.IsGenericType)
                {
                    Type[] typeArguments = type.GetGenericArguments();
                    type = typeArguments.First();
                }
                return type;
            }
            return null;
        }
        /// <summary>
        /// Returns the most frequent sampled colour, not a blend of colours. Pixels are sampled
        /// every 10 in each direction, so a 100x50 bitmap gives 10x5 = 50 samples. Each ARGB value
        /// is counted, and the highest count wins. Because OrderByDescending is stable, ties go to
        /// the colour sampled first.
        /// </summary>
        public static Color GetAverageColor(this Bitmap bmp)
        {
            if (bmp == null)
            {
                return Color.White;
            }
            var colors = new Dictionary<int, int>();

            for (int x = 0; x < bmp.Width; x += 10) // can scan only every 10th pixel of the image for better performance 
            {
                for (int y = 0; y < bmp.Height; y += 10) // with negligible loss of accuracy
                {
                    int pixel = bmp.GetPixel(x, y).ToArgb();

                    if (colors.ContainsKey(pixel)) colors[pixel]++;
                    else colors.Add(pixel, 1);
                }
            }

            return Color.FromArgb(colors.OrderByDescending(a => a.Value).FirstOrDefault().Key);
        }

        /// <summary>
        /// Does the same sampling as the Bitmap overload, but the Image must really be a Bitmap or
        /// the cast throws.
        /// </summary>
        public static Color GetAverageColor(this Image img)
        {
            if (img == null)
            {
                return Color.White;
            }
            Bitmap bmp = (Bitmap)img;
            var colors = new Dictionary<int, int>();
            for (int x = 0; x < bmp.Width; x += 10) // can scan only every 10th pixel of the image for better performance 
            {
                for (int y = 0; y < bmp.Height; y += 10) // with negligible loss of accuracy
                {
                    int pixel = bmp.GetPixel(x, y).ToArgb();

                    if (colors.ContainsKey(pixel)) colors[pixel]++;
                    else colors.Add(pixel, 1);
                }
            }

            Color retColor = Color.FromArgb(colors.OrderByDescending(a => a.Value).FirstOrDefault().Key);
            // Forces alpha to 255 so the returned colour is always opaque, even when the winning
            // pixel was transparent.
            retColor = Color.FromArgb(255, retColor);
            return retColor;
        }
        public static Color InvertToBlackOrWhite(this Color color)
        {
            // GetBrightness is HSL lightness from 0 to 1. Navy (0,0,128) gives (128+0)/2/255 ≈
            // 0.25, which is below 0.3, so the result is White.
            return color.GetBrightness() < 0.3 ? Color.White : Color.Black;
        }
        #endregion
        #region class-date:

        /// <summary>
        /// Calls the two-argument overload with showCompeletError set to true, which keeps the
        /// English message.
        /// </summary>
        public static OperationResult ToOperationResult(this Exception ex)
        {
            return ToOperationResult(ex, true);
        }
        public static OperationResult ToOperationResult(this Exception ex, bool showCompeletError)
        {
            OperationResult op = new OperationResult();
            try
            {
                // If ex is not a HiException, or its Op is null, this throws and the catch below
                // fills in a generic result.
                HiException hiException = (HiException)ex;
                op.FarsiMessage = hiException.Op.FarsiMessage;
                op.EnglishMessage = hiException.Op.EnglishMessage;
                op.ErrorCode = hiException.Op.ErrorCode;
                // An error code of 0 is never returned; it becomes 500 so callers always see a
                // non-zero code.
                if (op.ErrorCode == 0)
                {
                    op.ErrorCode = 500;
                }
            }
            catch
            {
                op.FarsiMessage = ("خطایی رخ داده است");
                op.EnglishMessage = ex.Message;
                op.ErrorCode = 500;
            }
            // This runs after both branches, so hiding the detail blanks the English message
            // whether it came from the HiException or from ex.Message.
            if (!showCompeletError)
            {
                op.EnglishMessage = string.Empty;
            }
            return op;
        }

        /// <summary>
        /// Transliterates character by character. Mapped letters get their Latin string, any
        /// whitespace becomes a space, and other characters pass through unchanged. For example,
        /// "سلام" maps to s, l, a, m and then is capitalised to "Slam".
        /// </summary>
        public static string ToPinglish(this string persianText)
        {
            var persianToPinglishMap = new Dictionary<char, string>
        {
            { 'ا', "a" }, { 'آ', "a" },
            { 'ب', "b" },
            { 'پ', "p" },
            { 'ت', "t" },
            { 'ث', "s" },
            { 'ج', "j" },
            { 'چ', "ch" },
            { 'ح', "h" }, { 'ه', "h" },
            { 'خ', "kh" },
            { 'د', "d" },
            { 'ذ', "z" }, { 'ز', "z" },
            { 'ر', "r" },
            { 'ژ', "jee" },
            { 'س', "s" },
            { 'ش', "sh" },
            { 'ص', "s" },
            { 'ض', "z" },
            { 'ط', "t" },
            { 'ظ', "z" },
            { 'ع', "a" },
            { 'غ', "gh" },
            { 'ف', "f" },
            { 'ق', "gh" },
            { 'ک', "k" },
            { 'گ', "g" },
            { 'ل', "l" },
            { 'م', "m" },
            { 'ن', "n" },
            { 'و', "v" },
            { 'ی', "i" },
            { 'ء', "" },
            { 'ٔ', "" },
            { '\u200C', " " }  // نیم‌فاصله
        };
            // The text is passed through Types.ReplacePersianChar first, and that result, not the
            // raw input, is what gets looked up in the map.
            persianText = Types.ReplacePersianChar(persianText);
            var pinglishText = new StringBuilder();

            foreach (var c in persianText)
            {
                if (persianToPinglishMap.ContainsKey(c))
                    pinglishText.Append(persianToPinglishMap[c]);
                else if (char.IsWhiteSpace(c))
                    pinglishText.Append(" ");
                else
                    pinglishText.Append(c);
            }
            // Splitting with RemoveEmptyEntries guarantees every word has at least one character,
            // so word[0] is valid. Runs of spaces, including those from zero-width non-joiners,
            // collapse to one. Empty input returns an empty string.
            string[] words = pinglishText.ToString().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            return string.Join(" ", words.Select(word => char.ToUpper(word[0]) + word.Substring(1)));
        }

    }

    #endregion

}
