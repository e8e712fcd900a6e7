/*
 * Carries the header fields for printing a tax bill as plain settable properties: identifiers,
 * titles, customer details and a group of Pro_ prefixed fields. Only Tarikh is computed, and it is
 * derived from DateTime on every read.
 */
using System;

 
 

namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    public class BargehTaxHeaderPrint
    {
        public String TaxId { get; set; }
        public Nullable<DateTime> DateTime { get; set; }
        public String Serial { get; set; }


        public String Dom_Title_BillType { get; set; }
        public String Dom_Title_Pattern { get; set; }
        public String Dom_Title_Subject { get; set; }
        public String Dom_Title_CustomerType { get; set; }



        public String IrTaxId { get; set; }
        public String Taf_Title_Moshtari { get; set; }
        public String EconomicCode { get; set; }
        public String NationalCode { get; set; }
        public String PostalCode { get; set; }
        public String Address { get; set; }
        /// <summary>
        /// Returns 0 when DateTime is null. Otherwise it unwraps the value and converts it with
        /// CastToPersianDate, so the ?? fallback is never reached. The result is recomputed on each
        /// get.
        /// </summary>
        public int Tarikh { get { if (DateTime == null) return 0; else { DateTime a = DateTime ?? new DateTime(); return ALSARIA.Utility.PersianNowDate.CastToPersianDate(a); } } }





        public String Pro_EconomicCode { get; set; }
        public String Pro_PostalCode { get; set; }
        public String Pro_NationalCode { get; set; }
        public String Pro_Title_VahedMali { get; set; }
        public String Pro_Title_Address { get; set; }
        public String Pro_Title_Tel { get; set; }

    }
}
