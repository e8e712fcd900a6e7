/*
 * Holds one row of BargehTax search results. Every property is nullable or text, so a column left
 * unfilled reads as null rather than 0.
 */
using System;
using ALSARIA.Enums;
namespace ALSARIA.Trade.BargehTax_BLL
{
    public class BargehTaxSearchViewModel
    {
        /// <summary>
        /// Each new instance takes the hash of a fresh GUID string. The result varies per instance,
        /// can be negative and is not guaranteed unique, and on .NET Core string hashes also differ
        /// from run to run.
        /// </summary>
        public int? RowNumber { get; set; } = Guid.NewGuid().ToString().GetHashCode();
        public int? Dom_ID { get; set; }
        public int? ClientID { get; set; }

        public int? TedadBargeh { get; set; }
        public int? Serial { get; set; }
        /// <summary>
        /// BargehCode and CodeMoaref are numbers here but strings in BargehTaxComplete, and Serial
        /// is int? here but a string there, so copying between the two needs conversion.
        /// </summary>
        public long? BargehCode { get; set; }
        public long? CodeMoaref { get; set; }
        public string DateTimeCreate { get; set; }
        public int? BMID { get; set; }
        public int? ProID { get; set; }
        public int? BargehID { get; set; }
        public int? ConfirmID { get; set; }
        public int? Dom_ID_BargehType { get; set; }
        public string DateTimeFirstLock { get; set; }
        public string CustomerName { get; set; }
        public string NationalCode { get; set; }
        public string InvoiceNumber { get; set; }
        public string TaxId { get; set; }
        public string ReferenceNumber { get; set; }
        public string PaymentId { get; set; }
        public int? TaxTotalPriceUnit { get; set; }
        public int? TaxTotalPrice { get; set; }
        public string Error { get; set; }
        public string Warning { get; set; }
        public int? Dom_ID_TaxPatternType { get; set; }
        public string Tarikh { get; set; }
        public long? RequestNo { get; set; }
        public string UserName { get; set; }
        public string UserFamily { get; set; }
        public string UserMobile { get; set; }
        public string UserEmail { get; set; }

    }


}
