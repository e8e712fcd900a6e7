/*
 * Describes one bill row in the send list, pairing its identifiers and display titles with the raw
 * error and warning text and the price amounts. Several read-only properties work out display
 * values each time they are read instead of storing them: error and warning counts parsed from
 * JSON arrays, a Persian-calendar timestamp built from SendingDateTime, and the net price. Nothing
 * is cached, so a change to Error, Warning, SendingDateTime or the price fields shows up in the
 * derived values at once.
 */
using System;
using System.Text.Json.Nodes;
using ALSARIA.Utility;

namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    /// <summary>
    /// این مدل فقط برای ارسال قبوض می باشد
    /// </summary>
    public class ReadyToSendModelView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int? BT_ID { get; set; }
        public long Mat_ID { get; set; }
        public string Serial { get; set; }
        public string TaxId { get; set; }
        public string IrTaxId { get; set; }
        public string Description { get; set; }
        public string Dom_Title_BillType { get; set; }
        public string Dom_Title_SubjectType { get; set; }
        public string Dom_Title_PatternType { get; set; }
        public string Dom_Title_SettlementType { get; set; }
        public string Dom_Title_Status { get; set; }
        public string Dom_Title_CustomerType { get; set; }
        public int Bar_ID { get; set; }
        public long Bar_Mat_ID { get; set; }
        public int Bar_Code { get; set; }
        public int Bar_Tarikh { get; set; }
        public int TarikhBill { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public string Error { get; set; }
        public string Warning { get; set; }
        public string UID { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Counts the entries of the JSON array held in Error, so text holding two objects gives
        /// "2". Null or empty text, an empty array, text that fails to parse, and JSON that is not
        /// an array all give an empty string, never "0".
        /// </summary>
        public string ErrorCount {
            get {
                if (string.IsNullOrEmpty(Error))
                {
                    return "";
                }
                else
                {
                    try
                    {
                        var jarray = JsonNode.Parse(Error).AsArray();
                        int num = jarray.Count;
                        if (num > 0)
                        {
                            return num.ToString();
                        }
                        return "";
                    }
                    catch (Exception ex)
                    {
                        return "";
                    }

                }
            }
        }
        /// <summary>
        /// Works the same way as ErrorCount, but reads Warning.
        /// </summary>
        public string WarningCount { 
            get {
                if (string.IsNullOrEmpty(Warning))
                {
                    return "";
                }
                else
                {
                    try
                    {
                        var jarray = JsonNode.Parse(Warning).AsArray();
                        int num = jarray.Count;
                        if (num > 0)
                        {
                            return num.ToString();
                        }
                        return "";
                    }
                    catch (Exception ex)
                    {
                        return "";
                    }

                }
            }
           
            }

        /// <summary>
        /// Fixed text values that never vary from row to row.
        /// </summary>
        public string Main { get => "original"; }
        public string Corrective { get => "corrective"; }
        public string Cancellation { get => "cancellation"; }
        public string Inquery { get => "inquiry"; }
        public DateTime? SendingDateTime { get; set; }

        /// <summary>
        /// Formats SendingDateTime as the Persian date from PersianNowDate.CastToPersianDate,
        /// followed by a 24-hour time, or as empty text when no send time is set. The integer date
        /// is shaped by the 0000/00/00 pattern, so 12345678 would print as 1234/56/78.
        /// </summary>
        public string CreateDateTime
        {
            get
            {
                if (!SendingDateTime.HasValue)
                {
                    return "";
                }
                else
                {
                    var str = "";
                    DateTime ds = SendingDateTime.GetValueOrDefault();
                    int persianNowDate = PersianNowDate.CastToPersianDate(ds);
                    str = $"{persianNowDate.ToString("0000/00/00")} " +
                        $"{ds.Hour.ToString("00")}:{ds.Minute.ToString("00")}:{ds.Second.ToString("00")}";
                    return str;
                }

            }
        }
        public decimal PriceSum { get; set; }
        public decimal PricePercent { get; set; }
        public decimal PriceVat { get; set; }
        /// <summary>
        /// Net amount, worked out on each read: a sum of 1000 plus VAT of 90 minus 100 gives 990.
        /// </summary>
        public decimal PricePure { get => PriceSum+PriceVat- PricePercent; }
    }
}
