/*
 * Shapes one CRM call row for display. It combines caller name and number, and on each read it
 * turns calldate, duration, billsec and disposition into Persian-labelled strings. It follows the
 * same pattern as CallLogReportView, but puts the date before the time and maps statuses
 * differently.
 */
using System;
using ALSARIA.Entity;
using ALSARIA.Entity.EntityAttribute;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_DAL.Context;
using ALSARIA.Utility;

namespace ALSARIA.Voip.Report_BLL.Models
{
    public class CrmReport
    {
        public string cnam { get; set; }
        public string cnum { get; set; }
        public string src { get; set; }
        public string dst { get; set; }
        public DateTime calldate { get; set; }


        public string Source
        {
            // A cnam of "Reception" with src "201" gives "Reception (201)". A null cnam leaves
            // just " (201)".
            get { return cnam + " (" + src + ")"; }
        }
        public string DateTime
        {
            // The date comes first, then the unpadded time, so 09:05:03 ends in " 9:5:3".
            get { return PersianNowDate.CastToPersianDate(calldate) + " " + calldate.Hour + ":" + calldate.Minute + ":" + calldate.Second; }
        }
        public int duration { get; set; }
        public string DurationString
        {
            get
            {
                return "زمان : " + Types.ConvertIntTimeTotring(duration , true);
            }
        }
        public int billsec { get; set; }
        public string BillSecString
        {
            get
            {
                return "زمان : " + Types.ConvertIntTimeTotring(billsec);
            }
        }
        public string disposition { get; set; }
        public string CallStatus
        {
            get
            {
                // FAILED gets the label that CallLogReportView uses for BUSY. BUSY and any other
                // value fall through and are shown raw. A null disposition throws.
                switch (disposition.Replace("NO ANSWER" , " "))
                {
                    case DispositionType.ANSWERED:
                        return "پاسخ داده شده";
                    case DispositionType.NOANSWER:
                        return "پاسخ داده نشده";
                    case DispositionType.FAILED:
                        return "مشغول";
                }
                return disposition;
            }
        }
        public string recordingfile { get; set; }
    }
}
