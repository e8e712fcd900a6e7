/*
 * Holds per-extension counts of incoming and outgoing calls and their billed seconds. Each billed
 * total is rendered as a labelled duration string on read.
 */
using ALSARIA.Entity;
using ALSARIA.Entity.EntityAttribute;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Utility;

namespace ALSARIA.Voip.Report_BLL.Models
{
    public class PerformanceSummaryReportView
    {

        public string InternalExten { get; set; }

        public string Title { get; set; }

        public long IncommingCall { get; set; }

        public long OutGoingCall { get; set; }

        public decimal BillSecIncommingCall { get; set; }

        public string BillSecIncommingCallString
        {
            get
            {
                // These billed totals are decimal, so they go through ConvertTimeTotring rather
                // than the ConvertIntTimeTotring used for int seconds in the other views.
                return "زمان : " + Types.ConvertTimeTotring(BillSecIncommingCall);
            }
        }

        public decimal BillSecOutGoingCall { get; set; }

        public string BillSecOutGoingCallString
        {
            get
            {
                return "زمان : " + Types.ConvertTimeTotring(BillSecOutGoingCall);
            }
        }
    }
}
