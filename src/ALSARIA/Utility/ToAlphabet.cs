/*
 * Spells out the integer part of a numeric string in Chinese numerals. It splits the digits into
 * groups of up to three, which ChangeNumberToZH converts, and marks the group boundaries with 千, 百
 * or 亿, using 零 to join each leading group to the rest. Convert is the public entry: it calls
 * num2str and appends a space and the currency unit held in MoneyUnit. For lengths seven to
 * twelve, num2str calls itself on the lower digits, and both num2str and ChangeNumberToZH write
 * the static _result, so Result reports whatever the outermost num2str call stored last. All state
 * is static and shared by every caller, so MoneyUnit must be set before Convert is called or
 * Result is read.
 */
using System;
using System.Globalization;
using System.Linq;

namespace ALSARIA.Utility
{
    public static class ToAlphabet
    {
        /// <summary>
        /// Last text written by num2str or ChangeNumberToZH, cleared to empty on any parse failure.
        /// A null or empty input to num2str returns early and leaves it unchanged.
        /// </summary>
        private static string _result = string.Empty;
        /// <summary>
        /// Currency unit that both Convert and Result append after a single space. It is empty by
        /// default, in which case the output ends with a trailing space.
        /// </summary>
        private static string _moneyUnit = string.Empty;

        public static string MoneyUnit
        {
            get { return _moneyUnit; }
            set { _moneyUnit = value; }
        }

        /// <summary>
        /// Rebuilt on every read from the stored words and the current unit, so changing MoneyUnit
        /// after a conversion changes what this returns.
        /// </summary>
        public static string Result
        {
            get { return _result + " " + _moneyUnit; }
        }

        /// <summary>
        /// Returns the sign prefix plus the words for the integer part, or empty for null or empty
        /// input or when anything in the body throws. Lengths seven to twelve call num2str again on
        /// the lower six or nine digits, and those calls reset _result, which is why the final
        /// write after the switch matters.
        /// </summary>
        private static string num2str(string number)
        {
            if (string.IsNullOrEmpty(number))
            {
                return string.Empty;
            }
            else
            {
                bool IsNegative = false;
                try
                {
                    number = number.Trim();

                    // Every minus sign anywhere in the text is removed, not only a leading one,
                    // and any one of them marks the value negative. Stripping them here also keeps
                    // the recursive calls below from adding the prefix again.
                    if (number.Contains("-"))
                    {
                        number = number.Replace("-", string.Empty);
                        IsNegative = true;
                    }

                    // Parsing and reformatting drops leading zeros, so the length switch sees only
                    // significant digits. Text that double cannot parse throws into the catch
                    // below. Parsing uses the current culture; the text is rewritten with the
                    // invariant culture so the decimal separator is always a dot.
                    number = double.Parse(number).ToString(CultureInfo.InvariantCulture);

                    string longinter = number;

                    string result = string.Empty;

                    // Everything after the first dot is discarded without rounding, so 12.9 yields
                    // the words for 12.
                    int IndexOfDot = number.IndexOf('.');
                    if (IndexOfDot >= 0)
                    {
                        longinter = number.Substring(0, IndexOfDot);
                    }

                    // Each case splits off the leading one to three digits as a group and hands on
                    // the remainder. A length with no matching case leaves result empty, so only
                    // the sign prefix is returned.
                    switch (longinter.Length)
                    {
                        case 1:
                        case 2:
                        case 3:
                            result = ChangeNumberToZH(longinter);
                            break;
                        case 4:
                            result = ChangeNumberToZH(longinter.Substring(0, 1)) + "千";

                            // The last three digits are added with 零 only when they are not all
                            // zero, so 4000 ends at the thousands marker.
                            if (longinter.Substring(1, 3) != "000") result = result + "零" + ChangeNumberToZH(longinter.Substring(1, 3));
                            break;
                        case 5:
                            // Example: 12345 gives ChangeNumberToZH("12") plus 千, then 零 and the
                            // words for 345.
                            result = ChangeNumberToZH(longinter.Substring(0, 2)) + "千";
                            if (longinter.Substring(2, 3) != "000") result = result + "零" + ChangeNumberToZH(longinter.Substring(2, 3));
                            break;
                        case 6:
                            result = ChangeNumberToZH(longinter.Substring(0, 3)) + "千";
                            if (longinter.Substring(3, 3) != "000") result = result + "零" + ChangeNumberToZH(longinter.Substring(3, 3));
                            break;
                        case 7:
                            result = ChangeNumberToZH(longinter.Substring(0, 1)) + "百";
                            // The lower six digits may start with zeros. For example, 1000123
                            // passes "000123", which the recursive num2str parses to 123 and
                            // handles with the three-digit case.
                            if (longinter.Substring(1, 6) != "000000") result = result + "零" + num2str(longinter.Substring(1, 6));
                            break;
                        case 8:
                            result = ChangeNumberToZH(longinter.Substring(0, 2)) + "百";
                            if (longinter.Substring(2, 6) != "000000") result = result + "零" + num2str(longinter.Substring(2, 6));
                            break;
                        case 9:
                            result = ChangeNumberToZH(longinter.Substring(0, 3)) + "百";
                            if (longinter.Substring(3, 6) != "000000") result = result + "零" + num2str(longinter.Substring(3, 6));
                            break;
                        case 10:
                            result = ChangeNumberToZH(longinter.Substring(0, 1)) + "亿";
                            // Same scheme one level up: the top group takes 亿, and the lower nine
                            // digits go back through num2str, which splits them again at the 百 and
                            // 千 markers.
                            if (longinter.Substring(1, 9) != "000000000") result = result + "零" + num2str(longinter.Substring(1, 9));
                            break;
                        case 11:
                            result = ChangeNumberToZH(longinter.Substring(0, 2)) + "亿";
                            if (longinter.Substring(2, 9) != "000000000") result = result + "零" + num2str(longinter.Substring(2, 9));
                            break;
                        case 12:
                            result = ChangeNumberToZH(longinter.Substring(0, 3)) + "亿";
                            if (longinter.Substring(3, 9) != "000000000") result = result + "零" + num2str(longinter.Substring(3, 9));
                            break;
                    }

                    // Written after the switch so that it overwrites whatever the recursive
                    // num2str and ChangeNumberToZH calls stored.
                    _result = (IsNegative ? "负" : "") + result;
                    return (IsNegative ? "负" : "") + result;
                }
                catch
                {
                    // Any exception, from parsing or from the substring steps, becomes an empty
                    // result instead of propagating to the caller.
                    _result = string.Empty;
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 数字转中文
        /// </summary>
        public static string Convert(string number)
        {
            // The space and unit are always appended, even when num2str returns empty for bad
            // input, so a failed conversion yields only a space followed by the unit.
            string result = num2str(number) + " " + _moneyUnit;
            return result;
        }

        /// <summary>
        /// Converts one group of at most three digits. int.Parse drops leading zeros first, so
        /// "045" is handled as the two-digit 45 and "000" as the single digit 0 (零). A value that
        /// still has more than three digits after parsing matches no case and returns empty.
        /// </summary>
        private static string ChangeNumberToZH(string num)
        {
            try
            {
                string result = string.Empty;
                num = int.Parse(num).ToString();
                switch (num.Length)
                {
                    case 1:
                        switch (num)
                        {
                            case "0":
                                result = "零";
                                break;
                            case "1":
                                result = "一";
                                break;
                            case "2":
                                result = "二";
                                break;
                            case "3":
                                result = "三";
                                break;
                            case "4":
                                result = "四";
                                break;
                            case "5":
                                result = "五";
                                break;
                            case "6":
                                result = "六";
                                break;
                            case "7":
                                result = "七";
                                break;
                            case "8":
                                result = "八";
                                break;
                            case "9":
                                result = "九";
                                break;
                        }
                        break;
                    case 2:
                        // This switch covers 10 to 19. For those values the switch below has no
                        // case for a leading 1, so the result set here stays in place.
                        switch (num)
                        {
                            case "10":
                                result = "一十";
                                break;
                            case "11":
                                result = "十一";
                                break;
                            case "12":
                                result = "十二";
                                break;
                            case "13":
                                result = "十三";
                                break;
                            case "14":
                                result = "十四";
                                break;
                            case "15":
                                result = "十五";
                                break;
                            case "16":
                                result = "十六";
                                break;
                            case "17":
                                result = "十七";
                                break;
                            case "18":
                                result = "十八";
                                break;
                            case "19":
                                result = "十九";
                                break;
                        }

                        // Tens from 20 to 99 give the tens word, then 零 and the unit digit unless
                        // that digit is 0. For example, 40 gives 四十 alone and 47 gives 四十零七.
                        switch (num.Substring(0, 1))
                        {
                            case "2":
                                result = "二十";
                                if (num.Substring(1, 1) != "0")
                                {
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 1));
                                }
                                break;
                            case "3":
                                result = "三十";
                                if (num.Substring(1, 1) != "0")
                                {
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 1));
                                }
                                break;
                            case "4":
                                result = "四十";
                                if (num.Substring(1, 1) != "0")
                                {
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 1));
                                }
                                break;
                            case "5":
                                result = "五十";
                                if (num.Substring(1, 1) != "0")
                                {
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 1));
                                }
                                break;
                            case "6":
                                result = "六十";
                                if (num.Substring(1, 1) != "0")
                                {
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 1));
                                }
                                break;
                            case "7":
                                result = "七十";
                                if (num.Substring(1, 1) != "0")
                                {
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 1));
                                }
                                break;
                            case "8":
                                result = "八十";
                                if (num.Substring(1, 1) != "0")
                                {
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 1));
                                }
                                break;
                            case "9":
                                result = "九十";
                                if (num.Substring(1, 1) != "0")
                                {
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 1));
                                }
                                break;
                        }
                        break;
                    case 3:
                        // The remaining two digits are converted by calling this method again. For
                        // example, 105 passes "05", which parses to 5 and returns 五, giving 一百零五.
                        switch (num.Substring(0, 1))
                        {
                            case "1":
                                result = "一百";
                                if (num.Substring(1, 2) != "00")
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 2));
                                break;
                            case "2":
                                result = "二百";
                                if (num.Substring(1, 2) != "00")
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 2));
                                break;
                            case "3":
                                result = "三百";
                                if (num.Substring(1, 2) != "00")
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 2));
                                break;
                            case "4":
                                result = "四百";
                                if (num.Substring(1, 2) != "00")
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 2));
                                break;
                            case "5":
                                result = "五百";
                                if (num.Substring(1, 2) != "00")
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 2));
                                break;
                            case "6":
                                result = "六百";
                                if (num.Substring(1, 2) != "00")
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 2));
                                break;
                            case "7":
                                result = "七百";
                                if (num.Substring(1, 2) != "00")
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 2));
                                break;
                            case "8":
                                result = "八百";
                                if (num.Substring(1, 2) != "00")
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 2));
                                break;
                            case "9":
                                result = "九百";
                                if (num.Substring(1, 2) != "00")
                                    result = result + "零" + ChangeNumberToZH(num.Substring(1, 2));
                                break;
                        }
                        break;

                }

                // This also sets _result, which num2str writes again after its own switch.
                _result = result;
                return result;
            }
            catch
            {
                // Parse failures, such as a non-digit character in the group, give empty text and
                // clear _result.
                _result = string.Empty;
                return string.Empty;
            }
        }
    }
}
