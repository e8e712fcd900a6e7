/*
 * Persian calendar helpers for dates written as "yyyy/mm/dd" strings or as yyyymmdd integers, and
 * for times written as "HH:mm" or "HHmm". Conversions go through PersianCalendar and DateTime.
 * Parsing reads fixed character positions, so inputs must be zero-padded. Static fields hold the
 * last computed year, month and day: the constructor, now and ConvertToPersian overwrite them, and
 * the Day, Month and Year properties expose them. IsValidDate and DateApart write their parsed
 * parts to a separate trio of fields.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Logic
{
    public class PersianNowDate
    {
        /// <summary>
        /// These are static, so every instance and caller shares them. They hold whatever the
        /// constructor, now or ConvertToPersian wrote last.
        /// </summary>
        static int _year, _month, _day;
        /// <summary>
        /// Scratch parts written only by IsValidDate and DateApart.
        /// </summary>
        static int _y, _m, _d;

        public PersianNowDate()
        {
            DateTime currDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            PersianCalendar pc = new PersianCalendar();
            _year = pc.GetYear(currDate);
            _month = pc.GetMonth(currDate);
            _day = pc.GetDayOfMonth(currDate);
        }

        public static bool IsValidDate(int date)
        {
            if (date <= 0) return false;

            int count = 0;
            // In a numeric custom format the slashes are literal, so 14030215 becomes
            // "1403/02/15". A shorter value is zero-padded on the left: 215 gives "0000/02/15",
            // which then fails the year range.
            string str = date.ToString("0000/00/00");

            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (str.Substring(i, 1) == "/" || str.Substring(i, 1) == "-") count++;
                }
                if (count == 2)
                {
                    _y = str.Substring(0, 4).ToInt();
                    _m = str.Substring(5, 2).ToInt();
                    _d = str.Substring(8, 2).ToInt();

                    // Accepted years run from 1300 to 2099.
                    if (_y > 2099 || _y < 1300)
                    {

                        return false;

                    }

                    else if (_m > 12 || _m < 1)
                    {

                        return false;

                    }

                    else if (_d > 31 || _d < 1)
                    {

                        return false;

                    }

                    else if (_d == 31 && _m > 6)
                    {
                        // Persian months 7 to 12 have at most 30 days, so day 31 is rejected
                        // there: 14030731 fails while 14030631 passes.
                        return false;
                    }
                    else
                    {

                        return true;

                    }
                }
                // Reached only when the separator count is not two.
                return false;
            }

            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Applies the same range checks as IsValidDate to a string, and also accepts '-' as the
        /// separator, as in "1403-02-15". It needs exactly two separators. A string too short for
        /// the fixed positions throws inside the try and yields false.
        /// </summary>
        public static bool DateApart(string date)
        {
            if (string.IsNullOrEmpty(date)) return false;

            int count = 0;

            try
            {
                for (int i = 0; i < date.Length; i++)
                {
                    if (date.Substring(i, 1) == "/" || date.Substring(i, 1) == "-") count++;
                }
                if (count == 2)
                {
                    _y = date.Substring(0, 4).ToInt();
                    _m = date.Substring(5, 2).ToInt();
                    _d = date.Substring(8, 2).ToInt();

                    if (_y > 2099 || _y < 1300)
                    {

                        return false;

                    }

                    else if (_m > 12 || _m < 1)
                    {

                        return false;

                    }

                    else if (_d > 31 || _d < 1)
                    {

                        return false;

                    }

                    else if (_d == 31 && _m > 6)
                    {
                        return false;
                    }
                    else
                    {

                        return true;

                    }
                }
                return false;
            }

            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the shared day part last stored by the constructor, now or ConvertToPersian.
        /// Setting it changes that value for every caller.
        /// </summary>
        public static int Day
        {
            get { return PersianNowDate._day; }
            set { PersianNowDate._day = value; }
        }

        public static int Month
        {
            get { return PersianNowDate._month; }
            set { PersianNowDate._month = value; }
        }

        public static int Year
        {
            get { return PersianNowDate._year; }
            set { PersianNowDate._year = value; }
        }

        /// <summary>
        /// On 15/02/1403, now("") gives "14030215", which becomes the integer 14030215, the form
        /// IsValidDate accepts.
        /// </summary>
        public static int NowInt()
        {
            return now(string.Empty).ToInt();
        }

        /// <summary>
        /// Takes the "HHmm" text as a short, so 09:05 becomes 905.
        /// </summary>
        public static short NowTimeInt()
        {
            return nowTime().ToShort();
        }

        /// <summary>
        /// Besides returning today's Persian date, this refreshes _year, _month and _day.
        /// </summary>
        public static string now()
        {
            string nowDate;
            DateTime currDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            PersianCalendar pc = new PersianCalendar();
            _year = pc.GetYear(currDate);
            _month = pc.GetMonth(currDate);
            _day = pc.GetDayOfMonth(currDate);

            nowDate = _year.ToString("0000") + "/" + _month.ToString("00") + "/" + _day.ToString("00");
            return nowDate;
        }

        public static string now(string seprator)
        {
            string nowDate;
            DateTime currDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

            PersianCalendar pc = new PersianCalendar();
            _year = pc.GetYear(currDate);
            _month = pc.GetMonth(currDate);
            _day = pc.GetDayOfMonth(currDate);

            nowDate = _year.ToString("0000") + seprator + _month.ToString("00") + seprator + _day.ToString("00");
            return nowDate;
        }

        public static string nowTime()
        {
            DateTime time = DateTime.Now;
            string res = time.Hour.ToString("00") + time.Minute.ToString("00");
            return res;
        }

        public static string nowTimeColon()
        {
            DateTime time = DateTime.Now;
            string res = time.Hour.ToString("00") + ":" + time.Minute.ToString("00");
            return res;
        }

        public static string nowTimeColon(string seprator)
        {
            DateTime time = DateTime.Now;
            string res = time.Hour.ToString("00") + seprator + time.Minute.ToString("00");
            return res;
        }

        /// <summary>
        /// Parses the fixed positions, converts the Persian date to a DateTime, adds the days, and
        /// converts back. A negative count subtracts. "1403/06/31" plus 1 gives "1403/07/01",
        /// crossing the month end.
        /// </summary>
        public static string AddToDate(string sDate, int days)
        {
            string res = string.Empty;
            var date = new DateTime();

            PersianCalendar pc = new PersianCalendar();
            int year = getYear(sDate);
            int month = getMonth(sDate);
            int day = getDay(sDate);

            date = pc.ToDateTime(year, month, day, 0, 0, 0, 0);
            date = date.AddDays(days);
            res = pc.GetYear(date).ToString("0000")
                 + "/" + pc.GetMonth(date).ToString("00")
                 + "/" + pc.GetDayOfMonth(date).ToString("00");
            return res;
        }

        public static string AddToDate(int year, int month, int day, int days)
        {
            string res = "";
            var date = new DateTime();

            PersianCalendar pc = new PersianCalendar();
            date = pc.ToDateTime(year, month, day, 0, 0, 0, 0);
            date = date.AddDays(days);
            res = pc.GetYear(date).ToString("0000")
                 + "/" + pc.GetMonth(date).ToString("00")
                 + "/" + pc.GetDayOfMonth(date).ToString("00");

            return res;
        }

        /// <summary>
        /// Counts whole days between two "yyyy/mm/dd" dates in either order. The earlier date is
        /// swapped to the front, then stepped one day at a time until it reaches the later one.
        /// "1403/06/30" to "1403/07/02" takes three steps and returns 3, and equal dates return 0.
        /// The work grows with the span.
        /// </summary>
        public static int DateDiff(string sDate, string eDate)
        {
            string tmp = sDate;
            if (sDate.CompareTo(eDate) > 0)
            {
                sDate = eDate;
                eDate = tmp;       // swap
                tmp = sDate;
            }

            int i;
            // Ordinal string order matches date order only because every field is fixed width and
            // zero-padded.
            for (i = 0; string.CompareOrdinal(tmp, eDate) < 0; i++)
            {
                tmp = AddToDate(getYear(tmp), getMonth(tmp), getDay(tmp), 1);
            }
            return i;  // num of days from sDate to eDate
        }

        /// <summary>
        /// Reads positions 0 to 3 of "yyyy/mm/dd". The separator characters are skipped, so any
        /// single-character separator works.
        /// </summary>
        public static int getYear(string sDate)
        {
            return sDate.Substring(0, 4).ToInt();
        }

        public static int getMonth(string sDate)
        {
            return sDate.Substring(5, 2).ToInt();
        }

        public static int getDay(string sDate)
        {
            return sDate.Substring(8, 2).ToInt();
        }

        /// <summary>
        /// The hour sits at positions 0 and 1 and the minute at positions 3 and 4 of "HH:mm".
        /// </summary>
        public static int getHour(string sTime)
        {
            return sTime.Substring(0, 2).ToInt();
        }

        public static int getMinute(string sTime)
        {
            return sTime.Substring(3, 2).ToInt();
        }

        public static string addToTime(string sTime, string addTime)
        {
            // The base date is arbitrary and only the hour and minute are returned, so a sum past
            // midnight wraps: "22:30" plus "03:45" gives "02:15".
            var date = new DateTime(2000, 1, 1, getHour(sTime), getMinute(sTime), 0);
            date = date.AddHours(getHour(addTime));
            date = date.AddMinutes(getMinute(addTime));
            return date.Hour.ToString("00") + ":" + date.Minute.ToString("00");
        }

        /// <summary>
        /// hours may be negative: "01:00" with -2 gives "23:00".
        /// </summary>
        public static string addToTime(string sTime, int hours)
        {
            DateTime date = new DateTime(2000, 1, 1, getHour(sTime), getMinute(sTime), 0);
            date = date.AddHours(hours);
            return date.Hour.ToString("00") + ":" + date.Minute.ToString("00");
        }

        public static int TimeDiffInHour(string sTime, string eTime)
        {
            // Compares only the hour digits and takes the absolute value, ignoring minutes:
            // "09:50" to "10:05" gives 1.
            return Math.Abs(eTime.Substring(0, 2).ToInt() - sTime.Substring(0, 2).ToInt());
        }

        public static int TimeDiffInMinutes(string sTime, string eTime)
        {
            TimeSpan stime = new TimeSpan(getHour(sTime), getMinute(sTime), 0);
            TimeSpan etime = new TimeSpan(getHour(eTime), getMinute(eTime), 0);
            // Computes start minus end, so the result is negative when the end is later: "08:00"
            // and "09:30" give -90.
            return (int)stime.Subtract(etime).TotalMinutes;

        }

        public static int TimeDiffInMinutes(string sDate, string sTime, string eDate, string eTime)
        {
            // DateDiff has no sign, so it is negated when the start date is after the end date.
            // The end time then carries the day count: "1403/01/01" 23:00 to "1403/01/02" 01:00
            // gives 1 day, and 23h minus 25h gives -120.
            int days = sDate.CompareTo(eDate) > 0 ? -DateDiff(sDate, eDate) : DateDiff(sDate, eDate);
            TimeSpan stime = new TimeSpan(getHour(sTime), getMinute(sTime), 0);
            TimeSpan etime = new TimeSpan(days, getHour(eTime), getMinute(eTime), 0);
            return (int)stime.Subtract(etime).TotalMinutes;

        }

        public static string GetDayOfWeek(string sDate)
        {
            PersianCalendar p = new PersianCalendar();
            // The time part passed here has no effect; only DayOfWeek is read.
            DateTime date = p.ToDateTime(getYear(sDate), getMonth(sDate), getDay(sDate), 1, 1, 1, 1);

            // Returns the Persian weekday name. All seven DayOfWeek values have a case, so the
            // default only catches values outside the enum.
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Friday: return "جمعه";
                case DayOfWeek.Monday: return "دوشنبه";
                case DayOfWeek.Saturday: return "شنبه";
                case DayOfWeek.Sunday: return "يكشنبه";
                case DayOfWeek.Thursday: return "پنجشنبه";
                case DayOfWeek.Tuesday: return "سه شنبه";
                case DayOfWeek.Wednesday: return "چهارشنبه";
                default:
                    return "جمعه";
            }
        }
        /// <summary>
        /// Reads a Gregorian date laid out as "dd/MM/yyyy", with the day at position 0, the month
        /// at 3 and the year at 6. So "20/03/2024" becomes DateTime(2024, 3, 20) before conversion.
        /// This also overwrites the shared fields.
        /// </summary>
        public static string ConvertToPersian(string date)
        {
            if (string.IsNullOrEmpty(date))
                return string.Empty;

            string res = string.Empty;
            DateTime dt = new DateTime(date.Substring(6, 4).ToInt(), date.Substring(3, 2).ToInt(), date.Substring(0, 2).ToInt());
            PersianCalendar pc = new PersianCalendar();
            _year = pc.GetYear(dt);
            _month = pc.GetMonth(dt);
            _day = pc.GetDayOfMonth(dt);

            res = _year.ToString("0000") + "/" + _month.ToString("00") + "/" + _day.ToString("00");
            return res;
        }

        /// <summary>
        /// Only the calendar date of d matters, not its time. This also overwrites the shared
        /// fields.
        /// </summary>
        public static string ConvertToPersian(DateTime d)
        {
            PersianCalendar pc = null;
            string nowDate;

            pc = new PersianCalendar();
            _year = pc.GetYear(d);
            _month = pc.GetMonth(d);
            _day = pc.GetDayOfMonth(d);

            nowDate = _year.ToString("0000") + "/" + _month.ToString("00") + "/" + _day.ToString("00");

            return nowDate;
        }

        /// <summary>
        /// Round-trips through the string form: 14030630 becomes "1403/06/30", adding 2 gives
        /// "1403/07/01", and the result is returned as 14030701.
        /// </summary>
        public static int AddToDateInt(int sDate, int dayCount)
        {
            return AddToDate(sDate.ToString("0000/00/00"), dayCount).Replace("/", string.Empty).ToInt();
        }


    }

}
