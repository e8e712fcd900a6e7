/*
 * Report row for one customer call-history entry, with the same kind of computed display
 * properties as the call log but its own date order and status mapping.
 */
using ALSARIA.Enums;
using ALSARIA.Entity;
using System;
using ALSARIA.Utility;

namespace ALSARIA.Voip.Report_BLL.Models
{
    public class CrmReport
    {

        public String cnam { get; set; }
        public String cnum { get; set; }
        public String src { get; set; }
        public String dst { get; set; }

        public DateTime calldate { get; set; }
        /// <summary>
        /// Gives the caller name, three spaces, then the number in angle brackets; for example,
        /// cnam "Sales" and src "101" give "Sales   &lt;101&gt;".
        /// </summary>
        public String Source { get { return cnam + "   <" + src + ">"; } }

        public String DateTime
        {
            get
            {
                // Unlike CallLogReportView, the Persian date comes first and the zero-padded time
                // follows it.
                return PersianNowDate.CastToPersianDate(calldate).ToString("0000/00/00") + " " + calldate.Hour.ToString("00") + ":" + calldate.Minute.ToString("00")
                    + ":" + calldate.Second.ToString("00");
            }
        }

        public int duration { get; set; }
        public String DurationString
        {
            get
            {
                return "=" + Utility.Types.ConvertIntTimeTotring(duration, true);
            }
        }
        public int billsec { get; set; }
        public String BillSecString
        {
            get
            {
                return "=" + Utility.Types.ConvertIntTimeTotring(billsec);
            }
        }
        public String disposition { get; set; }
        public String CallStatus
        {
            get
            {
                // Uses the same " ANSWER" replacement as CallLogReportView. Here every ANSWERED
                // call is OutGoing, and there is no BUSY case, so BUSY returns the raw
                // disposition.
                String not = disposition.Replace(" ANSWER", " ");
                switch (not)
                {
                    case "ANSWERED":
                        return "OutGoing";
                    case "CONGESTION":
                        return "خطا در موقعیت / کنترل تماس";
                    case "FAILED":
                        return "مشغول";
                    default:
                        return disposition;
                }
            }
        }
        public String recordingfile { get; set; }
    }
}
