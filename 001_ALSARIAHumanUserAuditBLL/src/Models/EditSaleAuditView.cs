/*
 * Audit entry for an edit. It carries OldValue and NewValue side by side, with the same keys,
 * creator and CreateDateTime logic as DeleteSaleAuditView.
 */
using ALSARIA.Utility;

namespace ALSARIA.Human.UserAudit_BLL.Models
{
    public class EditSaleAuditView
    {
        public long Mat_ID { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public int MP_ID { get; set; }
        public int TarikhSabt { get; set; }
        public int SaatSabt { get; set; }
        public string CreateDateTime
        {
            get
            {
                var result = "";
                if (PersianNowDate.IsValidDate(this.TarikhSabt))
                    result = this.TarikhSabt.ToString(PersianNowDate.OriginalFormatDateTimePersianDate) + " " + Types.ConvertIntTimeTotring(this.SaatSabt);
                return result;
            } }
        /// <summary>
        /// The null! only silences the nullable warning, so the property is still null until it is
        /// assigned.
        /// </summary>
        public string User_Creator { get; set; } = null!;

    }
}
