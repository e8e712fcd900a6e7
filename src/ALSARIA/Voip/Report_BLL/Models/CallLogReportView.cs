/*
 * Report row for one call-log entry: the raw call fields are set from outside, and read-only
 * properties format them for display as a Persian date with time, "="-prefixed durations and a
 * status label.
 */
using ALSARIA.Enums;
using ALSARIA.Entity;
using System;
using ALSARIA.Utility;

namespace ALSARIA.Voip.Report_BLL.Models
{
    public class CallLogReportView
    {
        public int Radif { get; set; }
        public DateTime calldate { get; set; }

        public String DateTime

        {
            get
            {
                // The zero-padded time comes first, then the Persian date; for example, 9:05:03
                // becomes "09:05:03 " followed by the yyyy/MM/dd Persian date.
                return calldate.Hour.ToString("00") + ":" + calldate.Minute.ToString("00") + ":" + calldate.Second.ToString("00")
                    + " " + PersianNowDate.CastToPersianDate(calldate).ToString("0000/00/00");
            }
        }

        public String Source { get; set; }
        public String Destination { get; set; }

        public int duration { get; set; }

        public String TimeAll

        {
            get
            {
                return "=" + Utility.Types.ConvertIntTimeTotring(duration, true);
            }
        }

        public int billsec { get; set; }

        public String TimeCall

        {
            get
            {
                return "=" + Utility.Types.ConvertIntTimeTotring(billsec);
            }
        }

        public String Trunk { get; set; }

        public String disposition { get; set; }

        public String CallStatus

        {
            get
            {
                // Only " ANSWER" with a leading space is replaced, so "ANSWERED" is unchanged. "NO
                // ANSWER" becomes "NO " and falls to the default, which returns the original
                // disposition. Disposition must be non-null.
                String not = disposition.Replace(" ANSWER", " ");
                switch (not)
                {
                    case "ANSWERED":
                        // An answered call whose destination is "s", in any letter case, is
                        // labelled Missed Call, and every other answered call is OutGoing.
                        // Destination must be non-null here.
                        if (Destination.ToLower() == "s")
                        {
                            return "Missed Call";
                        }

                        return "OutGoing";

                    case "CONGESTION":
                        return "خطا در موقعیت / کنترل تماس";                        

                    case "FAILED":
                        return "خطا در تماس خروجی";

                    case "BUSY":
                        return "مشغول";                        

                    default:
                        return disposition;
                }
            }
        }

        public String RecordedFile { get; set; }
    }
}
