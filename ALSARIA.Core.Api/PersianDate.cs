/*
 * Produces Persian-calendar stamps in the fixed layout yyyy/MM/dd HH:mm:ss from the local clock,
 * reads each field back out of that layout by character position, and turns two such stamps into a
 * DateTime difference. The parsers and ToDateTime depend on that exact layout, and the Total*
 * methods depend on ToDateTime.
 */
namespace ALSARIA.Core.Api
{
    using System;
    using System.Globalization;
    using ALSARIA.Utility;


    public static class PersianDate
    {
        /// <summary>
        /// Reads the clock once, so the date and time parts all come from the same instant.
        /// </summary>
        public static string Now()
        {
            DateTime dt = DateTime.Now;
            PersianCalendar pc = new PersianCalendar();
            int year = pc.GetYear(dt);
            int month = pc.GetMonth(dt);
            int day = pc.GetDayOfMonth(dt);
            int hour = pc.GetHour(dt);
            int minute = pc.GetMinute(dt);
            int second = pc.GetSecond(dt);
            return year.ToString("0000") + "/" + month.ToString("00") + "/" + day.ToString("00") + " " + hour.ToString("00") + ":" + minute.ToString("00") + ":" + second.ToString("00");
        }

        public static long NowLong()
        {
            return ALSARIA.Utility.Types.ToLong(PersianDate.Now().Replace("/", "").Replace(" ", "").Replace(":", ""));
        }

        /// <summary>
        /// GetCurrentDate and GetCurrentTime each read the clock separately, so calling one after
        /// the other can span a change of second or day.
        /// </summary>
        public static string GetCurrentDate()
        {
            DateTime dt = DateTime.Now;
            PersianCalendar pc = new PersianCalendar();
            int year = pc.GetYear(dt);
            int month = pc.GetMonth(dt);
            int day = pc.GetDayOfMonth(dt);
            return year.ToString("0000") + "/" + month.ToString("00") + "/" + day.ToString("00");
        }

        /// <summary>
        /// Stripping the slashes leaves eight digits in the form yyyyMMdd, which are then converted
        /// to an int.
        /// </summary>
        public static int GetCurrentDateInt()
        {
            return Types.ToInt(PersianDate.GetCurrentDate().Replace("/", ""));
        }

        public static string GetCurrentTime()
        {
            DateTime dt = DateTime.Now;
            PersianCalendar pc = new PersianCalendar();
            int hour = pc.GetHour(dt);
            int minute = pc.GetMinute(dt);
            int second = pc.GetSecond(dt);
            return hour.ToString("00") + ":" + minute.ToString("00") + ":" + second.ToString("00");
        }

        /// <summary>
        /// A time of 09:05:30 becomes "090530" and then 90530, because the leading zero is lost in
        /// the integer.
        /// </summary>
        public static int GetCurrentTimeInt()
        {
            return Types.ToInt(PersianDate.GetCurrentTime().Replace(":", ""));
        }

        public static short GetCurrentTimeShort()
        {
            // Keeps only HH:mm, so 14:35:07 becomes "1435" and then 1435; the largest value, 2359,
            // fits in a short.
            return Types.ToShort(PersianDate.GetCurrentTime().Substring(0, 5).Replace(":", ""));
        }

        /// <summary>
        /// Each getter reads a fixed two- or four-character slice. Input that is too short, or
        /// null, throws inside the try and returns 0, so a date-only string gives 0 for hour,
        /// minute and second.
        /// </summary>
        public static  int GetYear(string persianDate)
        {
            try
            {
                return Types.ToInt(persianDate.Substring(0, 4));
            }
            catch { return 0; }
        }

        public static int GetMonth(string persianDate)
        {
            try
            {
                return Types.ToInt(persianDate.Substring(5, 2));
            }
            catch { return 0; }
        }

        public static int GetDay(string persianDate)
        {
            try
            {
                return Types.ToInt(persianDate.Substring(8, 2));
            }
            catch { return 0; }
        }

        public static int GetHour(string persianDate)
        {
            try
            {
                return Types.ToInt(persianDate.Substring(11, 2));
            }
            catch { return 0; }
        }

        public static int GetMin(string persianDate)
        {
            try
            {
                return Types.ToInt(persianDate.Substring(14, 2));
            }
            catch { return 0; }
        }

        public static int GetSecond(string persianDate)
        {
            try
            {
                return Types.ToInt(persianDate.Substring(17, 2));
            }
            catch { return 0; }
        }

        /// <summary>
        /// The parsed numbers go straight into the DateTime constructor. Any combination it
        /// rejects, such as a month of 0 from a failed parse, makes it return the default DateTime
        /// of year 1.
        /// </summary>
        public static DateTime ToDateTime(string persianDate)
        {
            try
            {
                DateTime dt = new DateTime(GetYear(persianDate), GetMonth(persianDate), GetDay(persianDate), GetHour(persianDate), GetMin(persianDate), GetSecond(persianDate), new PersianCalendar());
                return dt;
            }
            catch
            {
                return new DateTime();
            }
        }

        /// <summary>
        /// The result is negative when the end is before the start. If either stamp fails to parse,
        /// it is measured from year 1, which gives a very large difference.
        /// </summary>
        public static double TotalDays(string startDateTime, string endDateTime)
        {
            DateTime d1 = ToDateTime(startDateTime);
            DateTime d2 = ToDateTime(endDateTime);
            double dif = (d2 - d1).TotalDays;
            return dif;
        }

        public static double TotalHours(string startDateTime, string endDateTime)
        {
            DateTime d1 = ToDateTime(startDateTime);
            DateTime d2 = ToDateTime(endDateTime);
            double dif = (d2 - d1).TotalHours;
            return dif;
        }

        public static double TotalMinutes(string startDateTime, string endDateTime)
        {
            DateTime d1 = ToDateTime(startDateTime);
            DateTime d2 = ToDateTime(endDateTime);
            double dif = (d2 - d1).TotalMinutes;
            return dif;
        }

        public static double TotalSeconds(string startDateTime, string endDateTime)
        {
            DateTime d1 = ToDateTime(startDateTime);
            DateTime d2 = ToDateTime(endDateTime);
            double dif = (d2 - d1).TotalSeconds;
            return dif;
        }
    }
}
