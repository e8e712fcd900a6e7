/*
 * Summarizes one customer's contracts, with counts by kind, support dates and prices, and computes
 * on each read how far the last support date lies behind today.
 */
using System.Linq.Expressions;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Contractor_BLL.Models
{
    public class ContractReportView
    {
 
        public long Taf_ID { get; set; }

        public string Taf_Title { get; set; }

        public int AllContract { get; set; }

        public int SaleContract { get; set; }

        public int? SupportContract { get; set; }

        public bool HasActiveContract { get; set; }

        public int LastSupportDate { get; set; }

        public int? PassedDate
        {
            get
            {
                int _NowDate = PersianNowDate.NowInt();

                // A last support date of today or later means support has not ended, so the result
                // is null.
                if (_NowDate <= LastSupportDate)
                    return null;

                // Zero or negative means no recorded date; for example 0 passes the first test
                // when today is positive, so it is caught here.
                if (LastSupportDate <= 0)
                    return null;

                int _PassedDate = PersianNowDate.DateDiff(_NowDate, LastSupportDate);

                return _PassedDate;
            }
        }

        public int FirstSupportDate { get; set; }

        public decimal PriceContract { get; set; }

        public decimal PriceContractCurrent { get; set; }
    }
}
