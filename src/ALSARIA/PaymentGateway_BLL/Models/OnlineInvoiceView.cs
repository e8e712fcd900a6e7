/*
 * Flat data holder for one online invoice listing row. It holds payment fields, the Bar_ fields,
 * the Dom_ and Pro_ titles and the Taf_ fields, plus one computed string that formats PaymentDate
 * for display.
 */
using ALSARIA.Utility;
using System;

namespace ALSARIA.PaymentGateway_BLL.Models
{
    public class OnlineInvoiceView
    {
        public int ID { get; set; }
        public long OI_Mat_ID { get; set; }
        public int ValidityDate { get; set; }
        public DateTime? PaymentDate { get; set; }
        /// <summary>
        /// Passes PaymentDate.Value through PersianNowDate.CastToPersianDate for the date part, and
        /// through CastToPersianTime then Types.ConvertIntTimeTotring for the time part, joining
        /// them with a hyphen; it gives an empty string rather than null when PaymentDate is null.
        /// </summary>
        public string PaymentDateString
        {
            get
            {
                if (PaymentDate != null)
                    return $"{PersianNowDate.CastToPersianDate(PaymentDate.Value)}-{Types.ConvertIntTimeTotring(PersianNowDate.CastToPersianTime(PaymentDate.Value))}";
                else return "";
            }
        }
        public string Serial { get; set; }
        public string Dom_Title_Status { get; set; }
        public string Pro_Title_Gateway { get; set; }
        public int Bar_ID { get; set; }
        public int Bar_Code { get; set; }
        public int Bar_Tarikh { get; set; }
        public string Bar_Tavasot { get; set; }
        public long Bar_Mat_ID { get; set; }
        public string Dom_Title_Noe { get; set; }
        public string Dom_Title_Action { get; set; }
        public long Taf_Code_Moshtari { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public int ParameterCount { get; set; }
    }
}
