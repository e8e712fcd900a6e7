/*
 * View model for one user's work on a request: it holds integer dates and estimated and actual
 * times, and derives display strings from them, along with the day span between MinDate and
 * MaxDate and a productivity percentage. Date strings use the "0000/00/00" pattern only when
 * PersianNowDate.IsValidDate accepts the value, and are empty otherwise.
 */
namespace ALSARIA.Human.RequestManagement_BLL.Models
{
    public class UserFactionalityView
    {
        public int Request_ID { get; set; }
        public int Tarikh { get; set; }
        public string TarikhString
        {
            get
            {
                // The format inserts slashes between digit groups, so 14020315 becomes
                // "1402/03/15"; an invalid value yields an empty string rather than a malformed
                // date.
                if (ALSARIA.Utility.PersianNowDate.IsValidDate(this.Tarikh) == true)
                    return this.Tarikh.ToString("0000/00/00");
                else return "";
            }
        }
        public string Title { get; set; }
        public long Taf_ID_Actioner { get; set; }
        public int EstimateTime { get; set; }
        public string EstimateTimeString { get => ALSARIA.Utility.Types.ConvertTimeTotring(this.EstimateTime); }
        public int MinDate { get; set; }
        public string MinDateString
        {
            get
            {
                if (ALSARIA.Utility.PersianNowDate.IsValidDate(this.MinDate) == true)
                    return this.MinDate.ToString("0000/00/00");
                else return "";
            }
        }
        public int MaxDate { get; set; }
        public string MaxDateString
        {
            get
            {
                if (ALSARIA.Utility.PersianNowDate.IsValidDate(this.MaxDate) == true)
                    return this.MaxDate.ToString("0000/00/00");
                else return "";
            }
        }
        /// <summary>
        /// فاصله بین تاریخ شروع و پایان برای تسک برحسب روز
        /// </summary>
        public int DistanceDate
        {
            get
            {
                // Either date failing validation gives 0 days, so a missing bound reads as no
                // span.
                if (ALSARIA.Utility.PersianNowDate.IsValidDate(this.MinDate) == false)
                    return 0;
                else if (ALSARIA.Utility.PersianNowDate.IsValidDate(this.MaxDate) == false)
                    return 0;

                int days = Utility.PersianNowDate.DateDiff(this.MinDate, this.MaxDate);
                // Abs makes the result independent of whether MinDate is actually before MaxDate.
                return System.Math.Abs(days);
            }
        }
        public int FactionalityTime { get; set; }
        public string FactionalityTimeString { get => ALSARIA.Utility.Types.ConvertTimeTotring(this.FactionalityTime); }
        /// <summary>
        /// بهره وری
        /// </summary>
        public string Productivity
        {
            get
            {
                // A non-positive estimate or actual time gives an empty string, which also keeps
                // the division below from dividing by zero.
                if (this.EstimateTime <= 0)
                    return "";
                if (this.FactionalityTime <= 0)
                    return "";
                // Converting to double avoids integer division: with estimate 120 and actual 150,
                // ints give 0, while doubles give 0.8, which becomes "80.00%".
                double fa = this.FactionalityTime;
                double es = this.EstimateTime;
                var e1 = es / fa;
                return (e1 * 100).ToString("0.00") + "%";
            }
        }
    }
}
