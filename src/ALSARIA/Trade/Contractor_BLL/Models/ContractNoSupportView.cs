/*
 * Describes a customer lacking a support contract, with contact details and an integer LastDate,
 * and computes on each read how far LastDate lies from today's Persian date.
 */
using System.Linq.Expressions;

namespace ALSARIA.Trade.Contractor_BLL.Models
{
    public class ContractNoSupportView
    {

        public bool Selected { get; set; }

        public long Taf_ID { get; set; }

        public long Taf_Code { get; set; }

        public string Taf_Title { get; set; }

        public string NationalCode { get; set; }

        public int LastDate { get; set; }

        public string Tel1 { get; set; }

        public string Tel2 { get; set; }

        public string Mobile { get; set; }

        public string AddressHome { get; set; }

        public string AddressJob { get; set; }

        public string Description { get; set; }

        public int? BirthDate { get; set; }

        public int PassedDate
        {
            get
            {
                if (ALSARIA.Utility.PersianNowDate.IsValidDate(LastDate))
                {
                    // LastDate goes first and today second, the reverse of the order
                    // ContractReportView uses.
                    return ALSARIA.Utility.PersianNowDate.DateDiff(LastDate, ALSARIA.Utility.PersianNowDate.NowInt());
                }
                else
                {
                    // Any LastDate that IsValidDate rejects gives 0 instead of a difference.
                    return 0;
                }
            }
        }
    }
}
