/*
 * Read-only view of one audit entry for a removed sales record. It holds the entry's keys and
 * stored Value, the creator's name and a display timestamp built from TarikhSabt and SaatSabt. The
 * record's own fields sit flat beside a Bargeh reference.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;

namespace ALSARIA.Human.UserAudit_BLL.Models
{
    public class DeleteSaleAuditView
    {
        public long Mat_ID { get; set; }
        public string Value { get; set; }
        public int MP_ID { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public string CreateDateTime
        {
            // The timestamp is computed on every read and is never stored.
            get
            {
                var result = "";
                // When PersianNowDate.IsValidDate rejects TarikhSabt, the result stays an empty
                // string. Otherwise it is the date in OriginalFormatDateTimePersianDate, a space,
                // then SaatSabt passed through Types.ConvertIntTimeTotring.
                if (PersianNowDate.IsValidDate(this.TarikhSabt))
                    result = this.TarikhSabt.ToString(PersianNowDate.OriginalFormatDateTimePersianDate) + " " + Types.ConvertIntTimeTotring(this.SaatSabt);
                return result;
            } }
        public string User_Creator { get; set; }
        /// <summary>
        /// Factor is separate from the flat Bar_ properties below, and nothing in this class keeps
        /// the two in step.
        /// </summary>
        public Bargeh Factor { get; set; }
        public int Bar_DailyNumber { get; set; }
        public int Bar_Code { get; set; }
        public int Bar_Tarikh { get; set; }
        /// <summary>
        /// The amounts are decimal, so adding them keeps exact base-10 values without binary
        /// rounding.
        /// </summary>
        public decimal Bar_PriceKala { get; set; }
        public decimal Bar_PriceTakhfif { get; set; }
        public decimal Bar_PriceEzafeh { get; set; }
        public decimal Bar_PriceKhales { get; set; }
        public decimal Bar_PriceNaghd { get; set; }
        public decimal Bar_PriceHavaleh { get; set; }
        public decimal Bar_PriceCheque { get; set; }
        public decimal Bar_PriceSumPardakht { get; set; }
        public decimal Bar_PriceMandeh { get; set; }
        public decimal Bar_PriceVisitor { get; set; }
        public string Bar_Tavasot { get; set; }
        public string Bar_Sharh { get; set; }
    }
}
