/*
 * Holds per-extension call totals: counts and summed billed seconds for incoming and outgoing
 * calls. The two billed totals are also exposed as "="-prefixed strings from ConvertTimeTotring,
 * which takes the decimal value directly.
 */
using System;

namespace ALSARIA.Voip.Report_BLL.Models
{
    public class PerformanceSummaryReportView
    {
        public String InternalExten { get; set; }
        public String Title { get; set; }

        public long IncommingCall { get; set; }
        public long OutGoingCall { get; set; }
        public decimal BillSecIncommingCall { get; set; }
        public String BillSecIncommingCallString
        {
            get
            {
                return "=" + Utility.Types.ConvertTimeTotring(this.BillSecIncommingCall);
            }
        }
        public decimal BillSecOutGoingCall { get; set; }
        public String BillSecOutGoingCallString
        {
            get
            {
                return "=" + Utility.Types.ConvertTimeTotring(this.BillSecOutGoingCall);
            }
        }
    }
}
