/*
 * String extensions that give a yes or no answer for ten-digit national codes, dates, clock times,
 * mobile numbers and e-mail addresses. Most of them return false on null or empty input instead of
 * throwing. National codes are checked by length, digit pattern, a list of repeated-digit codes
 * and a weighted check digit. Dates and mobile numbers are matched with regular expressions, times
 * with range checks on hour and minute, and e-mail addresses by parsing with MailAddress.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace ALSARIA.Utility
{
    public static class Validation
    {
        public static bool IsValidNationalCode(this string nationalCode)
        {
            if (String.IsNullOrEmpty(nationalCode))
                return false;

            if (nationalCode.Length != 10)
                return false;

            // Persian digits are read as their ASCII digits; any other non-ASCII digit fails the
            // pattern below instead of the digit conversion.
            nationalCode = nationalCode.ReplacePersianNumber();
            Regex regex = new Regex(@"^[0-9]{10}$");

            if (!regex.IsMatch(nationalCode))
            {
                return false;
            }

            // Codes made of one repeated digit are refused outright, even though some of them
            // satisfy the check-digit rule.
            string[] badCodes = { "0000000000", "1111111111", "2222222222", "3333333333", "4444444444", "5555555555",
           "6666666666", "7777777777", "8888888888", "9999999999" };

            if (badCodes.Contains(nationalCode))
                return false;

            char[] c = nationalCode.ToCharArray();

            int num1 = Convert.ToInt32(c[0].ToString()) * 10;
            int num2 = Convert.ToInt32(c[1].ToString()) * 9;
            int num3 = Convert.ToInt32(c[2].ToString()) * 8;
            int num4 = Convert.ToInt32(c[3].ToString()) * 7;
            int num5 = Convert.ToInt32(c[4].ToString()) * 6;
            int num6 = Convert.ToInt32(c[5].ToString()) * 5;
            int num7 = Convert.ToInt32(c[6].ToString()) * 4;
            int num8 = Convert.ToInt32(c[7].ToString()) * 3;
            int num9 = Convert.ToInt32(c[8].ToString()) * 2;
            int d = Convert.ToInt32(c[9].ToString());

            var sum = num1 + num2 + num3 + num4 + num5 + num6 + num7 + num8 + num9;

            // The first nine digits are weighted from 10 down to 2 and summed modulo 11. A
            // remainder below 2 must equal the last digit; otherwise the last digit must equal 11
            // minus the remainder. For 1234567891 the sum is 210 and the remainder is 1, so a last
            // digit of 1 passes.
            var rem = sum % 11;
            return (rem < 2 && d == rem) || (rem >= 2 && (11 - rem) == d);
        }

        /// <summary>
        /// Matches a four-digit year, optionally followed by a month of 01 to 12 and then a day of
        /// 01 to 31, joined by '/' or '-'. So "1402", "1402-05" and "1402/05/09" all pass.
        /// </summary>
        public static bool IsValidDate(this string date)
        {
             
            if (String.IsNullOrEmpty(date))
                return false;
 
            var pattern = "^([0-9]{4})((\\/|-)([0][1-9]|[1][0-2])((\\/|-)([0][1-9]|[1-2][0-9]|[3][0-1]))?)?$";
            var match = Regex.Match(date, pattern, RegexOptions.IgnoreCase);

            return match.Success;
        }

        /// <summary>
        /// Only upper bounds are checked: hours up to 24 and minutes up to 59, with 24 allowed only
        /// as 24:00.
        /// </summary>
        public static bool IsValidTime(this string str)
        {
            string inputStr = str;
            int hour = Common.GetHour(inputStr);
            int minuite = Common.GetMin(inputStr);

            if(hour > 24)
            {
                return false;
            }

            if (minuite > 59)
            {
                return false;
            }
            if((hour == 24) && (minuite >0))
            {
                return false;
            }            

            return true;
        }

        /// <summary>
        /// Accepts an optional +98, 0098, 98 or 0 prefix, then a 9 and exactly nine more digits,
        /// with nothing else before or after.
        /// </summary>
        public static bool IsValidMobile(this string str)
        {
            if (string.IsNullOrEmpty(str))
                return false;

            Regex reg = new Regex(@"(^(\+98|0098|98|0)?(9\d{9})$)");
            return reg.IsMatch(str);
        }
        

        /// <summary>
        /// The address is valid only when MailAddress parses the text and its Address equals the
        /// input exactly. So a display-name form or text with surrounding spaces gives false.
        /// </summary>
        public static bool IsValidEmail(this string email)
        {
            try
            {
                var addr = new System.Net.Mail.MailAddress(email);
                return addr.Address == email;
            }
            catch
            {
                return false;
            }
        }
    }
}
