/*
 * Shapes one call-log row for display. The stored fields calldate, duration, billsec and
 * disposition are read as set, and read-only properties turn them into display strings with
 * Persian labels. Nothing is cached, so each getter recomputes from the current field values.
 */
using System;
using ALSARIA.Entity;
using ALSARIA.Entity.EntityAttribute;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Utility;

namespace ALSARIA.Voip.Report_BLL.Models
{
    public class CallLogReportView
    {
        public int Radif { get; set; }
        public DateTime calldate { get; set; }
        public string DateTime
        {
            // The time parts are not zero-padded, and the Persian date follows the time, so
            // 09:05:03 gives "9:5:3 " followed by the date.
            get { return calldate.Hour + ":" + calldate.Minute + ":" + calldate.Second + " " + PersianNowDate.CastToPersianDate(calldate); }
        }
        public string Source { get; set; }
        public string Destination { get; set; }
        public int duration { get; set; }
        public string TimeAll
        {
            get
            {
                return "زمان : " + Types.ConvertIntTimeTotring(duration , true);
            }
        }
        public int billsec { get; set; }
        public string TimeCall
        {
            get
            {
                return "زمان : " + Types.ConvertIntTimeTotring(billsec);
            }
        }
        public string Trunk { get; set; }
        public string disposition { get; set; }
        public string CallStatus
        {
            get
            {
                // The text "NO ANSWER" becomes a single space before matching against the
                // DispositionType constants. A null disposition throws here.
                switch (disposition.Replace("NO ANSWER" , " "))
                {
                    case DispositionType.ANSWERED:
                        // An answered call whose Destination is "ivr", in any letter case, gets
                        // its own label instead of the answered one. Destination must be non-null
                        // on this path.
                        if (Destination.ToLower() == "ivr")
                        {
                            return "تماس پاسخ نداده";
                        }
                        return "پاسخ داده شده";
                    case DispositionType.NOANSWER:
                        return "پاسخ داده نشده";
                    case DispositionType.FAILED:
                        return "مردود شده";
                    case DispositionType.BUSY:
                        return "مشغول";
                }
                // A value that matches no case is shown unchanged.
                return disposition;
            }
        }
        public string RecordedFile { get; set; }
    }
}
